/*
 * Lets callers suspend updates on an object that raises property-change notifications, and replays
 * deferred work when the suspension ends. Begin and End nest through a per-target counter. While
 * the counter is above zero, IsDisabled returns true and stores a resume action under a key, so
 * repeated calls with the same key keep only the latest action. When End brings the counter back
 * to zero, every stored action for that target runs once and the target is forgotten. One static
 * lock guards both dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using NotNull = JetBrains.Annotations.NotNullAttribute;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    public static class StateUpdateDisabler
    {
        static StateUpdateDisabler()
        {
            locker = new object();
            lock (locker)
            {
                targets = new Dictionary<INotifyPropertyChanged, int>();
                resumeActions = new Dictionary<INotifyPropertyChanged, Dictionary<Action, Action>>();
            }
        }

        private static Dictionary<INotifyPropertyChanged, int> targets;
        private static Dictionary<INotifyPropertyChanged, Dictionary<Action, Action>> resumeActions;
        private static object locker;

        public static bool IsEmpty()
        {
            lock (locker)
            {
                return targets.Count == 0 && resumeActions.Count == 0;
            }
        }

        public static void Begin([NotNull] INotifyPropertyChanged target)
        {
            lock (locker)
            {
                // GetOrAdd seeds a zero count for a new target, so the increment always finds an
                // entry.
                targets.GetOrAdd(target, () => 0);
                targets[target] += 1;
            }
        }

        public static bool IsDisabled([NotNull] INotifyPropertyChanged target, [NotNull] Action key, [NotNull] Action onResume)
        {
            lock (locker)
            {
                var result = targets.ContainsKey(target) && targets[target] > 0;
                if (result)
                {
                    var actions = resumeActions.GetOrAdd(target, () => new Dictionary<Action, Action>());
                    actions[key] = onResume;
                }

                return result;
            }
        }

        public static void End([NotNull] INotifyPropertyChanged target)
        {
            lock (locker)
            {
                // An End with no matching Begin is ignored. Since entries are removed on reaching
                // zero, the count never goes negative.
                if (!targets.ContainsKey(target))
                {
                    return;
                }

                targets[target] -= 1;

                if (targets[target] == 0)
                {
                    if (resumeActions.ContainsKey(target))
                    {
                        // The resume actions run while the lock is still held and before the
                        // target's entries are removed.
                        foreach (var action in resumeActions[target])
                        {
                            action.Value.Invoke();
                        }

                        resumeActions.Remove(target);
                    }

                    targets.Remove(target);
                }
            }
        }
    }
}
