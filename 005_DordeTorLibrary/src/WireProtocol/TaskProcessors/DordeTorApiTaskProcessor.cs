/*
 * Replays a queued API call by reflection. The task's Data dictionary names the method, the target
 * object id, and one value per method parameter. ProcessTask chooses ICapiApi or IDordeTorApi,
 * invokes the method through the context, awaits the returned Task, and unwraps its Result when
 * the method returns Task<T>. CompleteTask passes a non-null result through
 * DordeTorApiResponseTouchUp and WireTypesToDbMinimalMapper into one DatabaseChanger and executes
 * it. TaskCompleted then asks the local object for the plan's target to reload. All three methods
 * are virtual, so subclasses can add steps around them.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.Plans;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class DordeTorApiTaskProcessor : ITaskProcessor
    {
        public virtual TaskResult ProcessTask(TaskProcessorContext context, UpdateTask task)
        {
            MethodInfo method;
            // "ApiName" is optional. When it is absent or not a string, the call goes to
            // IDordeTorApi.
            task.Data.TryGetValue(DordeTorApiTaskMaker.ApiName, out var apiNameObj);
            var apiName = apiNameObj as string;

            // The cast requires a string under MethodName. A missing key throws
            // KeyNotFoundException.
            var methodName = (string) task.Data[DordeTorApiTaskMaker.MethodName];
            if (apiName == DordeTorApiTaskMaker.CustomerApi)
            {
                // GetMethod matches by name alone, so the method name must be unique on the
                // interface; overloads make it throw AmbiguousMatchException.
                method = typeof(ICapiApi).GetMethod(methodName);
            }
            else
            {
                method = typeof(IDordeTorApi).GetMethod(methodName);
            }

            var objectId = (string) task.Data[DordeTorApiTaskMaker.ObjectId];

            var arguments = new List<object>();
            // Arguments are looked up by parameter name and collected in declaration order, so
            // Data must hold a key equal to each parameter name. For example, Foo(string
            // projectUid, WireX body) needs the keys "projectUid" and "body".
            foreach (ParameterInfo parameter in method.GetParameters())
            {
                var arg = task.Data[parameter.Name];
                arguments.Add(arg);
            }

            if (apiName == DordeTorApiTaskMaker.CustomerApi)
            {
                return context.CallCustomerApi(objectId, async api =>
                {
                    object result = null;
                    // The cast to Task requires the API method to be asynchronous.
                    Task apiTask = (Task) method.Invoke(api, arguments.ToArray());
                    await apiTask;
                    // A plain Task has no value, so the result stays null and CompleteTask writes
                    // nothing. For Task<T>, Result is read through dynamic because T is known only
                    // at run time.
                    if (method.ReturnType != typeof(Task))
                    {
                        result = ((dynamic) apiTask).Result;
                    }

                    return result;
                });
            }
            else
            {
                return context.CallCacahueteApi(objectId, async api =>
                {
                    object result = null;
                    Task apiTask = (Task)method.Invoke(api, arguments.ToArray());
                    await apiTask;
                    if (method.ReturnType != typeof(Task))
                    {
                        result = ((dynamic)apiTask).Result;
                    }

                    return result;
                });
            }
        }

        public virtual void CompleteTask(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            if (task.Result != null)
            {
                // The result must derive from WireBaseObject to accept visitors.
                WireBaseObject wire = (WireBaseObject) task.Result;
                DatabaseChanger changer = new DatabaseChanger(task.Plan.ProjectUid, dataModel.LoggedInUser.Uid);
                WireTypesToDbMinimalMapper mapper = new WireTypesToDbMinimalMapper(changer);
                DordeTorApiResponseTouchUp touchup = new DordeTorApiResponseTouchUp(task);
                // The touch-up must run before the mapper, or the stored user would lack the role
                // from the task's change.
                wire.Accept(touchup);
                wire.Accept(mapper);
                changer.Execute(true);
            }
        }

        public virtual void TaskCompleted(UpdateTask task, DataModel dataModel, ProjectSummary projectSummary)
        {
            if (task.Result != null)
            {
                var project = projectSummary.Project;
                if (project != null)
                {
                    var localUid = task.Plan.TargetUid;
                    // Only objects that implement IReloadableObject refresh. Any other object, or
                    // a missing one, is skipped.
                    var obj = project.GetObjectByUid(localUid);
                    (obj as IReloadableObject)?.Reload();
                }
            }
        }
    }
}
