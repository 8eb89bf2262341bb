/*
 * Event payload that carries a tenant id and one project's recalculated task statistics, so
 * handlers can apply them within that tenant.
 */
using System;
using Volo.Abp.EventBus;
using Volo.Abp.MultiTenancy;

namespace Pelmenia.Dash.ProjectService
{
    /// <summary>
    /// Subscribers match on this fixed name rather than the class name.
    /// </summary>
    [EventName("Pelmenia.Dash.ProjectService.ProjectTaskUpdateStatistics")]
    public class ProjectTaskUpdateStatisticsEto : IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public UpdateTaskStatisticsInput UpdateTaskStatisticsInput { get; set; }

        public ProjectTaskUpdateStatisticsEto(
            Guid? tenantId,
            UpdateTaskStatisticsInput updateTaskStatisticsInput
        )
        {
            TenantId = tenantId;
            UpdateTaskStatisticsInput = updateTaskStatisticsInput;
        }
    }
}
