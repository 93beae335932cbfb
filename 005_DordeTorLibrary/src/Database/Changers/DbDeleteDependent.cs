/*
 * Names a table whose rows point at a dependency through a string id column, and whether that link
 * is required. The factory builds it from an entity type and a lambda, so the table and column
 * names come from the Table helper rather than from literal strings. IsRequired defaults to true.
 */
using System;
using System.Linq.Expressions;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Utils.Entities;

namespace DordeTor.Library.Database.Changers {
  public class DbDeleteDependent {
    public string DependentTable { get; set; }
    public string IdToDependency { get; }
    public bool IsRequired { get; set; }

    private DbDeleteDependent(string dependentTable, string idToDependency, bool isRequired) {
      DependentTable = dependentTable;
      IdToDependency = idToDependency;
      IsRequired = isRequired;
    }

    public static DbDeleteDependent Create<TDbType>(
        Expression<Func<TDbType, string>> idToDependency, bool isRequired = true
    ) where TDbType : DbObject {
      return new DbDeleteDependent(
          Table<TDbType>.Name, Table<TDbType>.Column(idToDependency), isRequired
      );
    }
  }
}
