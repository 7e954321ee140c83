// Stand-in for Volo.Abp.Ddd.Domain.Shared, which no registry here serves: the module alone.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainSharedModule : AbpModule
{
}
