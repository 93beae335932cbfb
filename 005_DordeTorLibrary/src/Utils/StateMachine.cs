/*
 * Runs a finite state machine. MoveNext finds the one transition whose start state and command
 * match, and swaps in the new state and transition while holding a one-slot semaphore. After
 * releasing it, MoveNext runs the old transition's exit callback and then the new transition's
 * enter callback. Because the callbacks run outside the lock, they can call MoveNext again without
 * deadlocking.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JetBrains.Annotations;

namespace DordeTor.Library.Utils
{
    public class StateMachine<TState, TEvent> where TState : struct where TEvent : struct
    {
        private readonly IEnumerable<StateTransition<TState, TEvent>> transitions;
        /// <summary>
        /// Semaphore(1, 1) acts as a mutex that is not tied to a thread. It guards only the lookup
        /// and the swap, not the callbacks.
        /// </summary>
        private readonly Semaphore locker = new Semaphore(1, 1);

        public StateMachine([NotNull] TState currentState, [NotNull] IEnumerable<StateTransition<TState, TEvent>> transitions)
        {
            this.transitions = transitions;
            this.CurrentState = currentState;
        }

        public TState CurrentState { get; private set; }

        [CanBeNull]
        public StateTransition<TState, TEvent> CurrentTransition { get; private set; }

        public (bool Transitioned, TState State) MoveNext(TEvent command, [CanBeNull] object param = null)
        {
            StateTransition<TState, TEvent> currentTransition;
            TState prevState;
            StateTransition<TState, TEvent> newTransition;
            try
            {
                this.locker.WaitOne();
                // Every MoveNext searches the list linearly. SingleOrDefault throws if two
                // transitions share the same start state and command.
                var transition = this.transitions.SingleOrDefault(x => x.InitialState.Equals(this.CurrentState) && x.Command.Equals(command));
                var transitionExists = transition != null;
                if (!transitionExists)
                {
                    return (false, this.CurrentState);
                }

                prevState = this.CurrentState;
                currentTransition = this.CurrentTransition;
                this.CurrentState = transition.EndingState;
                this.CurrentTransition = transition;
                newTransition = this.CurrentTransition;
            }
            finally
            {
                this.locker.Release();
            }

            // Exit runs on the transition that led into the state being left; it is null on the
            // first move. For example, after A-(go)->B, the event stop taking B to C calls
            // Exit(stop, C) on A->B, then Enter(B, param) on B->C.
            currentTransition?.Exit(command, newTransition.EndingState);
            newTransition.Enter(prevState, param);
            return (true, CurrentState);
        }
    }
}
