/*
 * Turns a lambda that calls one method on ICapiApi or IDordeTorApi into an UpdateTask for a plan,
 * without running the call. Each public overload creates the task, stores the object's Uid, and
 * hands the expression to MapApiCall. MapApiCall records in task.Data which API was targeted, the
 * method name, and each parameter name with its interpreted argument value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public static class DordeTorApiTaskMaker
    {
        public const string ApiName = "ApiName";
        public const string MethodName = "MethodName";
        public const string ObjectId = "ObjectId";
        public const string CustomerApi = "CAPI";
        public const string CacahueteApi = "CACA";

        /// <summary>
        /// For ICapiApi calls the caller picks the task type, and the call is tagged CustomerApi.
        /// </summary>
        public static UpdateTask MakeDordeTorApiTask(
            this UpdatePlan plan,
            UpdateTaskType taskType,
            BaseObject obj,
            IEnumerable<RootObjectChange> changes,
            Expression<Action<ICapiApi>> apiCall)
        {
            UpdateTask task = new UpdateTask(plan, taskType, changes);

            task.Data[ObjectId] = obj.Uid;
            MapApiCall(task, apiCall);

            return task;
        }

        public static UpdateTask MakeDordeTorApiTask(
            this UpdatePlan plan,
            UpdateTaskType taskType,
            BaseObject obj,
            IEnumerable<RootObjectChange> changes,
            Expression<Action<IDordeTorApi>> apiCall)
        {
            UpdateTask task = new UpdateTask(plan, taskType, changes);

            task.Data[ObjectId] = obj.Uid;
            MapApiCall(task, apiCall);

            return task;
        }

        /// <summary>
        /// Shorthand that fixes the task type to DordeTorApiCall; only IDordeTorApi lambdas have
        /// this form.
        /// </summary>
        public static UpdateTask MakeDordeTorApiTask(
            this UpdatePlan plan,
            BaseObject obj,
            IEnumerable<RootObjectChange> changes,
            Expression<Action<IDordeTorApi>> apiCall)
        {
            return plan.MakeDordeTorApiTask(UpdateTaskType.DordeTorApiCall, obj, changes, apiCall);
        }

        private static void MapApiCall(UpdateTask task, Expression<Action<IDordeTorApi>> apiCall)
        {
            // The lambda body must be a single method call such as api => api.M(x); any other body
            // makes this cast throw InvalidCastException.
            var call = (MethodCallExpression)apiCall.Body;
            // IDordeTorApi calls are stored under CacahueteApi, while ICapiApi calls below go
            // under CustomerApi.
            MapApiCall(task, CacahueteApi, call);
        }

        private static void MapApiCall(UpdateTask task, Expression<Action<ICapiApi>> apiCall)
        {
            var call = (MethodCallExpression)apiCall.Body;
            MapApiCall(task, CustomerApi, call);
        }
        
        private static void MapApiCall(UpdateTask task, string apiName, MethodCallExpression methodCall)
        {
            task.Data[ApiName] = apiName;

            var name = methodCall.Method.Name;
            task.Data[MethodName] = name;
            // Zip pairs declared parameters with call arguments by position. For example, M(string
            // uid) called as M(obj.Uid) stores "uid" mapped to the interpreted value of obj.Uid.
            // Parameter names share the dictionary with the fixed keys, so a parameter named
            // ObjectId or MethodName overwrites that entry.
            var arguments = methodCall.Method.GetParameters()
                .Zip(methodCall.Arguments, (parameter, argument) => (parameter, Interpreter.Interpret(argument)));
            foreach (var (parameter, argument) in arguments)
                task.Data[parameter.Name] = argument;
        }
    }
}
