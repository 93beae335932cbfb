/*
 * Describes a parent and child table pair whose child rows are preserved, by naming the child
 * column that holds the parent id. It can also name a contingent table, the child column that
 * refers to it, its uid column, and the dependent tables reached through DbDeleteDependent. The
 * factories take lambdas and resolve them through Table to table and column names, so renaming an
 * entity property updates these names with it. The constructor's argument order puts the child's
 * contingent column before the contingent uid column, and both factories follow that order.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DordeTor.Library.Utils.Entities;

namespace DordeTor.Library.Database.Changers {
  public class DbPreserveBehavior {
    public Type ParentType { get; }
    public Type ChildType { get; }

    public string ParentTable { get; }
    public string ChildTable { get; }

    public string ChildToParentId { get; }

    public string ContingentUid { get; }
    public string ContingentColumnOnChild { get; }

    public string ContingentTable { get; }

    public IReadOnlyList<DbDeleteDependent> Dependents { get; }

    public DbPreserveBehavior(
        Type parentType, Type childType, string parentTable, string childTable, string childToParentId,
        string contingentColumnOnChild, string contingentUid, string contingentTable,
        IReadOnlyList<DbDeleteDependent> dependents
    ) {
      ParentType = parentType;
      ChildType = childType;
      ParentTable = parentTable;
      ChildTable = childTable;
      ChildToParentId = childToParentId;
      ContingentUid = contingentUid;
      ContingentColumnOnChild = contingentColumnOnChild;
      ContingentTable = contingentTable;
      Dependents = dependents;
    }

    /// <summary>
    /// With no contingent table, the three contingent names are left null and Dependents is an
    /// empty array rather than null.
    /// </summary>
    public static DbPreserveBehavior Create<TDbParent, TDbChild>(
        Expression<Func<TDbChild, object>> childToParentId
    ) where TDbParent : DbObject where TDbChild : DbObject {
      return new DbPreserveBehavior(
          typeof(TDbParent), typeof(TDbChild),
          Table<TDbParent>.Name, Table<TDbChild>.Name, Table<TDbChild>.Column(childToParentId),
          null, null, null, new DbDeleteDependent[0]
      );
    }

    /// <summary>
    /// Fills every field: the contingent column comes from the child type, and the contingent uid
    /// column and table name come from the third type. The dependents list is stored as given.
    /// </summary>
    public static DbPreserveBehavior Create<TDbParent, TDbChild, TDbContingent>(
        Expression<Func<TDbChild, object>> childToParentId,
        Expression<Func<TDbChild, string>> contingentPropertyOnChild,
        Expression<Func<TDbContingent, object>> contingentUid,
        IReadOnlyList<DbDeleteDependent> dependents
    ) where TDbParent : DbObject where TDbChild : DbObject where TDbContingent : DbObject {
      return new DbPreserveBehavior(
          typeof(TDbParent), typeof(TDbChild),
          Table<TDbParent>.Name, Table<TDbChild>.Name, Table<TDbChild>.Column(childToParentId),
          Table<TDbChild>.Column(contingentPropertyOnChild), Table<TDbContingent>.Column(contingentUid),
          Table<TDbContingent>.Name, dependents
      );
    }
  }
}
