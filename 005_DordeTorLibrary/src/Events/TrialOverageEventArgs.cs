/*
 * Records a trial overage event area and, optionally, the option that was selected.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
    public class TrialOverageEventArgs : EventArgs
    {
        public TrialOverageEventArea Area { get; }
        public TrialOverageSelectedOption Selected { get; }

        public TrialOverageEventArgs(TrialOverageEventArea area, TrialOverageSelectedOption selected)
        {
            Area = area;
            Selected = selected;
        }
        /// <summary>
        /// This area-only form leaves Selected at its enum default.
        /// </summary>
        public TrialOverageEventArgs(TrialOverageEventArea area)
        {
            Area = area;
        }
    }
}
