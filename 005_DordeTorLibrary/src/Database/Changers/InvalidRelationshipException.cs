/*
 * Exception carrying only a message, for an invalid relationship.
 */
using System;

namespace DordeTor.Library.Database.Changers {
  public class InvalidRelationshipException : Exception {
    public InvalidRelationshipException(string message) : base(message) { }
  }
}
