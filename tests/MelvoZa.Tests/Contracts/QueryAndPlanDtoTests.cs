/*
 * Small checks on DTOs and flags. OrgQueryInfo built from an OrgWhereInfo carries RealName over as
 * Name and keeps IsStartWith. HideThreeGroup includes the Everyone, System and Admin hide flags
 * but not HideCreator. Assigning a plan DTO to a plan variable keeps its JobType.
 */
using MelvoZa.Dto.Org;
using MelvoZa.RegionSync;
using MelvoZa.Scheduler;
using Xunit;

namespace MelvoZa.Tests.Contracts
{
    public class QueryAndPlanDtoTests
    {
        [Fact]
        public void QueryFromAWhereObjectKeepsPrefixMatching()
        {
            var query = new OrgQueryInfo(new OrgWhereInfo { RealName = "Li", IsLike = true, IsStartWith = true });

            Assert.True(query.IsStartWith);
            Assert.Equal("Li", query.Name);
        }

        [Fact]
        public void HideThreeGroupHidesEveryoneSystemAndAuditor()
        {
            var filter = DataFilterEnum.HideThreeGroup;

            Assert.True(filter.HasFlag(DataFilterEnum.HideEveryone));
            Assert.True(filter.HasFlag(DataFilterEnum.HideSystem));
            Assert.True(filter.HasFlag(DataFilterEnum.HideAdmin));
            Assert.False(filter.HasFlag(DataFilterEnum.HideCreator));
        }

        [Fact]
        public void PlanDtoJobTypeIsTheJobTypeOfThePlan()
        {
            var dto = new PriroRo2RegionSyncPlanDto { JobType = JobType.Passive };
            PriroRo2RegionSyncPlan plan = dto;

            Assert.Equal(JobType.Passive, plan.JobType);
        }
    }
}
