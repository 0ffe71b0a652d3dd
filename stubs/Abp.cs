// Stands in for ABP, which no registry here serves.
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;

namespace Volo.Abp
{
    public class RemoteServiceAttribute : Attribute { public string Name { get; set; } }
}

namespace Volo.Abp.Application.Dtos
{
    public record PagedResultDto<T>(long TotalCount, List<T> Items);
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpControllerBase : ControllerBase
    {
        protected void ValidateModel() { if (!ModelState.IsValid) throw new BadHttpRequestException("Invalid model"); }
    }
}

namespace Volo.Abp.TenantManagement
{
    public static class TenantManagementRemoteServiceConsts { public const string RemoteServiceName = "AbpTenantManagement"; }
    public record TenantDto(Guid Id, string Name);
    public class TenantUpdateDto { [Required] public string Name { get; set; } }
    public class TenantCreateDto : TenantUpdateDto;
    public record GetTenantsInput(int SkipCount = 0, int MaxResultCount = 10);

    public interface ITenantAppService
    {
        /// <summary>
        /// Tenants live in a static in-memory dictionary shared by every service instance, unlike
        /// ABP's tenant service, which persists them through a repository; names aren't checked for
        /// duplicates.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, TenantDto> Tenants = new();
        Task<TenantDto> GetAsync(Guid id) => Task.FromResult(Tenants[id]);
        Task<PagedResultDto<TenantDto>> GetListAsync(GetTenantsInput input) => Task.FromResult(new PagedResultDto<TenantDto>(Tenants.Count, Tenants.Values.OrderBy(t => t.Name).Skip(input.SkipCount).Take(input.MaxResultCount).ToList()));
        Task<TenantDto> CreateAsync(TenantCreateDto input) => Task.FromResult(Tenants.GetOrAdd(Guid.NewGuid(), id => new TenantDto(id, input.Name)));
        Task<TenantDto> UpdateAsync(Guid id, TenantUpdateDto input) => Task.FromResult(Tenants[id] = Tenants[id] with { Name = input.Name });
        Task DeleteAsync(Guid id) => Task.FromResult(Tenants.TryRemove(id, out _));
    }

    public class TenantAppService : ITenantAppService;
}
