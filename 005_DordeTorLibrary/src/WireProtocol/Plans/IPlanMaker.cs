/*
 * Contract that turns a PlanGeneratorContext into a sequence of PreparedUpdatePlan objects.
 */
using DordeTor.Library.DataModels;
using System.Collections.Generic;

namespace DordeTor.Library.WireProtocol.Plans
{
    public interface IPlanMaker
    {
        IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context);
    }
}
