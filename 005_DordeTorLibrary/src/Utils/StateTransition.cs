/*
 * Describes one edge of a state machine: a start state, the command that fires it, the resulting
 * state, and optional enter and exit callbacks. Equality and hashing look only at the start state
 * and command, which is also the key the machine searches by.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using NotNull = JetBrains.Annotations.NotNullAttribute;

namespace DordeTor.Library.Utils
{
    public class StateTransition<TState, TEvent>
    {
        public StateTransition([NotNull] TState initialState, [NotNull] TEvent command, [NotNull] TState endingState, [CanBeNull] Action<TState, TEvent> enter, [CanBeNull] Action<TEvent, TState> exit = null)
            : this(initialState, command, endingState, (s, e, o) => enter(s, e), exit) { }

        public StateTransition([NotNull] TState initialState, [NotNull] TEvent command, [NotNull] TState endingState, [CanBeNull] Action<TState, TEvent, object> enter = null, [CanBeNull] Action<TEvent, TState> exit = null)
        {
            this.InitialState = initialState;
            this.Command = command;
            this.EndingState = endingState;
            this.OnEnter = enter;
            this.OnExit = exit;
        }

        public TState InitialState { get; }

        public TEvent Command { get; }

        public TState EndingState { get; }

        public Action<TState, TEvent, object> OnEnter { get; }

        public Action<TEvent, TState> OnExit { get; }

        public void Exit(TEvent cause, TState nextState)
        {
            this.OnExit?.Invoke(cause, nextState);
        }
        
        public void Enter(TState previousState, [CanBeNull] object param)
        {
            // The callback receives the state that was left, this transition's command and the
            // caller's parameter from MoveNext.
            this.OnEnter?.Invoke(previousState, this.Command, param);
        }

        public override int GetHashCode()
        {
            // The ending state and callbacks are left out, so two transitions with the same start
            // and command hash and compare equal.
            return 17 + 31 * this.InitialState.GetHashCode() + 31 * this.Command.GetHashCode();
        }

        public override bool Equals([MaybeNull] object obj)
        {
            return obj is StateTransition<TState, TEvent> other && this.InitialState.Equals(other.InitialState) && this.Command.Equals(other.Command);
        }
    }
}
