/*
 * Adds an extension on UpdatePlan that builds an IncrementUserVersion task carrying an optional
 * increment amount.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;

namespace DordeTor.Library.WireProtocol.Plans
{
	public static class IncrementVersionTaskMaker
	{
		public const string PersonalAmount = "PersonalAmount";
		public const string MasterAmount = "MasterAmount";

		public static UpdateTask IncrementUserVersion(this UpdatePlan plan, int amount = 1)
		{
			var versionIncrementTask = new UpdateTask(plan, UpdateTaskType.IncrementUserVersion, null);
			// An amount of 1 leaves Data empty; any other amount is stored under PersonalAmount,
			// so 5 stores 5.
			if (amount != 1)
			{
				versionIncrementTask.Data[PersonalAmount] = amount;
			}
			return versionIncrementTask;
		}
	}
}
