/*
 * Adds a Guid Id to the tenant update payload's fields.
 */
using Volo.Abp.TenantManagement;

namespace Weltenex.Saas.Controllers.TenantManagement.Model;

public class TenantUpdateModel : TenantUpdateDto
{
    public Guid Id { get; set; }
}
