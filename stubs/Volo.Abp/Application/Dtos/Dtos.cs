// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System;

namespace Volo.Abp.Application.Dtos;

[Serializable]
public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

/// <summary>
/// Empty in this stub; ABP's class also carries the creation, modification and deletion audit
/// properties.
/// </summary>
[Serializable]
public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
{
}

[Serializable]
public class PagedAndSortedResultRequestDto
{
}
