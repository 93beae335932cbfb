/*
 * Lets a root object be changed inside a tracked transaction and then turned into update plans
 * that are pushed out. Edit runs the caller's edits, commits and returns the change set; MakePlans
 * turns that set into plans, and SubmitPlans hands prepared plans to the driver given at
 * construction.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.WireProtocol.Plans;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    public class EditableRootObject : RootObject
    {
        public IPushOperationDriver Driver { get; }

        private UpdatePlanGenerator planGenerator;
        
        public EditableRootObject(IPushOperationDriver driver)
        {
            // The field is still null in the constructor, so this always creates a new generator.
            planGenerator ??= new UpdatePlanGenerator();
            Driver = driver;
        }

        public RootObjectChangeSet Edit(Action<ChangeTrackingTransaction> edits)
        {
            var transaction = new ChangeTrackingTransaction(this);
            edits(transaction);
            // Commit runs only after the delegate returns; if an edit throws, nothing is
            // committed.
            transaction.Commit();

            return transaction.ChangeSet;
        }

        [DoNotProxy]
        public MadePlans MakePlans(RootObjectChangeSet changeSet)
        {
            return planGenerator.MakePlans(changeSet);
        }

        [DoNotProxy]
        public void SubmitPlans(IEnumerable<PreparedUpdatePlan> plans, ChangeSet changeSet, Action onSubmit = null)
        {
            Driver.SubmitPlans(plans, changeSet, onSubmit);
        }
    }
}
