// Stands in for PEG's expressions (working replacement, written from 005's Length grammar):
// a + b sequence, a | b ordered choice, ~a optional, -a zero or more, +a one or more, _("x") and
// plain chars or strings literal text; a rule method of a grammar is a named Nonterminal.
using System.Collections.Generic;

namespace PEG.SyntaxTree
{
    public abstract class Expression
    {
        /// <summary>
        /// Matches at position; on success returns the end position (captures of named rules
        /// added), on failure -1 with the captures it added removed again.
        /// </summary>
        internal abstract int Match(ParseState state, int position);

        public static Expression operator +(Expression left, Expression right) => new Sequence(left, right);
        public static Expression operator |(Expression left, Expression right) => new OrderedChoice(left, right);
        public static Expression operator ~(Expression operand) => new Repetition(operand, 0, 1);
        public static Expression operator -(Expression operand) => new Repetition(operand, 0, int.MaxValue);
        public static Expression operator +(Expression operand) => new Repetition(operand, 1, int.MaxValue);

        public static implicit operator Expression(string text) => new Literal(text);
        public static implicit operator Expression(char character) => new Literal(character.ToString());
    }

    public static class ExpressionExtensions
    {
        public static Expression _(string text) => new Literal(text);
        public static Expression _(char character) => new Literal(character.ToString());
    }

    internal class ParseState
    {
        public ParseState(string input) => Input = input;

        public string Input { get; }
        public List<(string Name, int Start, int End)> Captures { get; } = new List<(string, int, int)>();

        /// <summary>The furthest position any literal reached, where a failed parse stopped.</summary>
        public int Furthest { get; set; }

        public int Fail(int capturesBefore)
        {
            Captures.RemoveRange(capturesBefore, Captures.Count - capturesBefore);
            return -1;
        }
    }

    internal class Literal : Expression
    {
        private readonly string text;

        public Literal(string text) => this.text = text ?? "";

        internal override int Match(ParseState state, int position)
        {
            if (position + text.Length > state.Input.Length || string.CompareOrdinal(state.Input, position, text, 0, text.Length) != 0)
                return -1;
            if (position + text.Length > state.Furthest)
                state.Furthest = position + text.Length;
            return position + text.Length;
        }
    }

    internal class Sequence : Expression
    {
        private readonly Expression left;
        private readonly Expression right;

        public Sequence(Expression left, Expression right)
        {
            this.left = left;
            this.right = right;
        }

        internal override int Match(ParseState state, int position)
        {
            var captures = state.Captures.Count;
            var middle = left.Match(state, position);
            if (middle < 0)
                return state.Fail(captures);
            var end = right.Match(state, middle);
            return end < 0 ? state.Fail(captures) : end;
        }
    }

    internal class OrderedChoice : Expression
    {
        private readonly Expression first;
        private readonly Expression second;

        public OrderedChoice(Expression first, Expression second)
        {
            this.first = first;
            this.second = second;
        }

        internal override int Match(ParseState state, int position)
        {
            var end = first.Match(state, position);
            return end >= 0 ? end : second.Match(state, position);
        }
    }

    /// <summary>Greedy: takes as many as match (up to max), and gives none back.</summary>
    internal class Repetition : Expression
    {
        private readonly Expression operand;
        private readonly int min;
        private readonly int max;

        public Repetition(Expression operand, int min, int max)
        {
            this.operand = operand;
            this.min = min;
            this.max = max;
        }

        internal override int Match(ParseState state, int position)
        {
            var captures = state.Captures.Count;
            var count = 0;
            while (count < max)
            {
                var next = operand.Match(state, position);
                // An empty match would repeat for ever.
                if (next < 0 || next == position && count >= min)
                    break;
                position = next;
                count++;
            }
            return count >= min ? position : state.Fail(captures);
        }
    }

    /// <summary>A grammar's rule; what it matches is captured under its name.</summary>
    public class Nonterminal : Expression
    {
        public Nonterminal(string name) => Name = name;

        public string Name { get; }
        public Expression Body { get; internal set; }

        internal override int Match(ParseState state, int position)
        {
            var captures = state.Captures.Count;
            var end = Body.Match(state, position);
            if (end < 0)
                return state.Fail(captures);
            state.Captures.Add((Name, position, end));
            return end;
        }
    }
}
