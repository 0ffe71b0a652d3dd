/*
 * Exposes tenant create, read, update, delete and paged listing as HTTP endpoints under
 * api/multi-tenancy/tenants, each validating its bound input and then passing it to the injected
 * tenant application service, whose result is returned unchanged.
 */
using Weltenex.Saas.Controllers.TenantManagement.Model;
using Weltenex.Saas.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.TenantManagement;

namespace Weltenex.Saas;
[Controller]
[RemoteService(Name = TenantManagementRemoteServiceConsts.RemoteServiceName)]
[Area("multi-tenancy")]
[Route("api/multi-tenancy/tenants")]
public class TenantController : AbpControllerBase
{
    private readonly ITenantAppService tenantAppService;

    public TenantController(ITenantAppService tenantAppService)
    {
        this.tenantAppService = tenantAppService;
    }

    [HttpGet("Get")]
    public virtual async Task<TenantDto> GetAsync(KeyDto<Guid> input)
    {
        // ValidateModel runs first in every action so that input with model-binding errors fails
        // before the service is called.
        ValidateModel();
        return await this.tenantAppService.GetAsync(input.Id);
    }

    [HttpDelete("Delete")]
    public virtual async Task DeleteAsync(KeyDto<Guid> input)
    {
        ValidateModel();
        await tenantAppService.DeleteAsync(input.Id);
    }

    [HttpPut("Update")]
    public virtual async Task<TenantDto> UpdateAsync([FromBody] TenantUpdateModel input)
    {
        ValidateModel();
        // The key is read from the body's Id rather than from the route, so the request body must
        // carry it.
        var result = await this.tenantAppService.UpdateAsync(input.Id, input);
        return result;
    }

    [HttpPost("Create")]
    public virtual async Task<TenantDto> CreateAsync([FromBody] TenantCreateDto input)
    {
        ValidateModel();

        var result = await this.tenantAppService.CreateAsync(input);
        return result;
    }

    [HttpGet("GetPaged")]
    public virtual async Task<PagedResultDto<TenantDto>> GetPagedAsync(GetTenantsInput input)
    {
        ValidateModel();

        // Paging and filter values come entirely from the bound GetTenantsInput; the controller
        // adds none of its own.
        var result = await this.tenantAppService.GetListAsync(input);
        return result;
    }
}
