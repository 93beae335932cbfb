/*
 * Loads users from the root database and maps them to User objects, each with its sheet-limit
 * entitlement. Lookup methods run a query, often through SqlRetryUtils.RetryOnDeadlockAndTimeouts,
 * and pass the rows to MapUsers, which queries each user's entitlement row and copies the columns.
 * The project methods first read user uids from the given project database and then fetch the
 * matching rows from the root database in bulk. Reload updates an existing User instance instead
 * of creating a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.BulkDbOperations;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Repositories
{
	public class UsersRepository : BaseRepository
	{
		public UsersRepository(DataModel dataModel)
			: base(dataModel)
		{
		}

		/// <summary>
		/// Returns a fully built list rather than a lazy sequence, so every user is mapped and its
		/// entitlement queried even when the caller ignores the result, as Reload does.
		/// </summary>
		private IEnumerable<User> MapUsers(IEnumerable<DbUser> users,
		                                   Dictionary<string, User> existingUsersById = null)
		{
			var mappedUsers = new List<User>();

			foreach (DbUser dbUser in users)
			{
				// With a dictionary, a user already known by Uid is updated in place; otherwise a
				// new User bound to this DataModel is created.
				User user = existingUsersById.Get(dbUser.Uid) ?? new User(DataModel) { Uid = dbUser.Uid };
				DbUserEntitlement userEntitlement = SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, db => db.Connection
				                                                                                     .QueryEntity<DbUserEntitlement>(t =>
								                                                                                             $"SELECT * FROM {t} WHERE {t.Column<string>(x => x.UserId)} = @user",
				                                                                                             new { user = dbUser.Uid }
				                                                                                            ));
				// Entitlements are replaced, not merged; without an entitlement row the user ends
				// up with an empty list.
				user.Entitlements.ClearIfNotEmpty();
				user.Entitlements.AddRange(this.MapDbUserEntitlement(userEntitlement));

				user.Email = dbUser.Email;
				user.Uid = dbUser.Uid;
				user.FirstName = dbUser.FirstName;
				user.LastName = dbUser.LastName;
				// A null payment status becomes the type's default value, and a null trial-end
				// flag becomes false.
				user.PaymentStatus = dbUser.PaymentStatus.GetValueOrDefault();
				user.PaymentType = dbUser.PaymentType;
				user.ExpireDate = dbUser.PlanExpireDate;
				user.SheetCount = dbUser.SheetCount;
				user.IsLoggedInUser = dbUser.IsLoggedInUser;
				user.Company = dbUser.Company;
				user.Phone = dbUser.Phone;
				user.Title = dbUser.Title;
				user.LogoThumbnailUrl = dbUser.LogoThumbnailUrl;
				user.LogoFileUrl = dbUser.LogoFileUrl;
				user.PhotoThumbnailUrl = dbUser.PhotoThumbnailUrl;
				user.PhotoFileUrl = dbUser.PhotoFileUrl;
				user.IsTrialEndAcknowledged = dbUser.IsTrialEndAcknowledged ?? false;
				user.UserEventSyncToken = dbUser.UserEventSyncToken;
				mappedUsers.Add(user);
			}

			return mappedUsers;
		}

		/// <summary>
		/// Yields at most one sheet-limit entitlement and nothing for a null row; the sequence is
		/// enumerated when AddRange runs.
		/// </summary>
		private IEnumerable<Entitlement> MapDbUserEntitlement(DbUserEntitlement dbUserEntitlement)
		{
			if (dbUserEntitlement != null)
			{
				EntitlementScope scope = null;
				// The scope is set only when both scope type and scope id are non-empty; otherwise
				// it stays null.
				if (!string.IsNullOrEmpty(dbUserEntitlement.ScopeType) && !string.IsNullOrEmpty(dbUserEntitlement.ScopeId))
				{
					scope = new EntitlementScope(EntitlementScope.GenerateScopeFromString(dbUserEntitlement.ScopeType), dbUserEntitlement.ScopeId);
				}
				yield return new SheetLimitEntitlement
				{
					SheetLimit = dbUserEntitlement.SheetLimitCount,
					Enabled = dbUserEntitlement.SheetLimitEnabled,
					Scope = scope,
				};
			}
		}

		/// <summary>
		/// Refreshes the given instance from the row matched by email. When several rows share that
		/// email, the last one returned whose Uid matches the given user is used.
		/// </summary>
		public void Reload(User user)
		{
			DbUser dbUser = SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, db => db.Connection
			                                                                  .QueryEntities<DbUser>(t =>
			                                                                                         {
				                                                                                         return $"SELECT * FROM {t} WHERE {t.Column<string>(x => x.Email)} = @email";
			                                                                                         },
			                                                                                         new { email = user.Email }
			                                                                                        )
			                                                                  .LastOrDefault(x => x.Uid == user.Uid)
			               );

			// A missing row leaves the user unchanged and only logs a warning.
			if (dbUser == null)
			{
				Logger.LogWarning($"Could not reload user {user}, record not found in the database.");
				return;
			}

			// Putting the user in the dictionary makes MapUsers overwrite this very instance; the
			// returned list is discarded.
			this.MapUsers(new DbUser[] { dbUser }, new Dictionary<string, User> { [user.Uid] = user });
		}

		public User GetLoggedInUser()
		{
			IEnumerable<DbUser> users = SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, db => db.Connection
			                                                                              .QueryEntities<DbUser>(t => $"SELECT * FROM {t} WHERE IsLoggedInUser = 1")
			                                                            );

			// SingleOrDefault gives null when no row is flagged as logged in and throws when more
			// than one is.
			return this.MapUsers(users
			                    )
			           .SingleOrDefault();
		}

		public User[] GetUsersByProjectId(string projectUid, ProjectDb db)
		{
			TypedTable<DbUser> users = TypedTable<DbUser>.Instance;
			TypedTable<DbProjectUser> projectUsers = TypedTable<DbProjectUser>.Instance;
			TypedTable<DbChange> changes = TypedTable<DbChange>.Instance;

			// Collects the uids of current project users plus users that appear as new values of
			// User property changes, so users referenced in the change history are included; UNION
			// drops duplicates.
			string sql = $@"
SELECT
    {projectUsers.Column<string>(x => x.Uid)}
FROM
    {projectUsers}
UNION
SELECT
    {changes}.[{changes.Column<string>(x => x.NewValue)}]
FROM
    {changes}
WHERE
    {changes}.[{changes.Column<string>(x => x.NewValueType)}] = '{typeof(User).FullName}' AND
    {changes}.[{changes.Column<string>(x => x.PropertyName)}] = '{nameof(ProjectUser.User)}'
";
			// The uids are read from the project database, while the user rows come from the root
			// database below.
			string[] uids = db.Connection.Retry(x => x.Query<string>(sql))
			                  .ToArray();
			// The uids are supplied as a values table and matched with IN, so a uid with no row in
			// the root users table simply yields no user.
			DbUser[] dbUsers = SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, rootDb => rootDb.Bulk<DbUser>()
			                                                                            .GetEntitiesFromUids(
					                                                                             new ValuesSqlProvider((uidsTable, column) => $@"
SELECT *
FROM {users}
WHERE {users}.{users.Column<string>(x => x.Uid)} IN (SELECT {column} FROM {uidsTable})
"
					                                                                                             ),
					                                                                             uids)
			                                                           );

			return this.MapUsers(dbUsers)
			           .ToArray();
		}

		public User[] GetRestrictedUsersByProjectId(string projectUid, ProjectDb db)
		{
			TypedTable<DbUser> users = TypedTable<DbUser>.Instance;
			TypedTable<DbRestrictedUser> restrictedUsers = TypedTable<DbRestrictedUser>.Instance;

			string sql = $@"
SELECT
    {restrictedUsers.Column<string>(x => x.Uid)}
FROM
    {restrictedUsers}
";
			// Every uid in the project's restricted users table is taken, without filtering.
			string[] restrictedUserUids = db.Connection.Retry(d => d.Query<string>(sql))
			                                .ToArray();

			DbUser[] dbUsers = SqlRetryUtils.RetryOnDeadlockAndTimeouts(null, rootDb => rootDb.Bulk<DbUser>()
			                                                                            .GetEntitiesFromUids(
					                                                                             new ValuesSqlProvider((uidsTable, column) => $@"
SELECT *
FROM {users}
WHERE {users}.{users.Column<string>(x => x.Uid)} IN (SELECT {column} FROM {uidsTable})
"
					                                                                                             ),
					                                                                             restrictedUserUids
			                                                                            )
			                                                           );
			return this.MapUsers(dbUsers)
			           .ToArray();
		}

		public User GetUserByUid(string uid)
		{
			// Guards against a null uid before querying.
			Argument.NotNull(uid, nameof(uid));

			using (var rootDbContext = new RootDbContext())
			{
				// ToArray runs the query while the context is still open; MapUsers then queries
				// entitlements separately.
				IEnumerable<DbUser> dbUser = rootDbContext.Users.Where(x => x.Uid == uid)
				                                          .ToArray();

				// SingleOrDefault returns null when no user has this uid.
				return this.MapUsers(dbUser)
				           .SingleOrDefault();
			}
		}

		public User[] GetUsersByEmail(string email)
		{
			Argument.NotNull(email, nameof(email));

			// Both the argument and the stored email are lower-cased, so the match ignores case;
			// several users may share one email.
			email = email.ToLower();
			using (var rootDbContext = new RootDbContext())
			{
				IEnumerable<DbUser> dbUsers = rootDbContext.Users.Where(x => x.Email.ToLower() == email)
				                                           .ToArray();

				return this.MapUsers(dbUsers)
				           .ToArray();
			}
		}
	}
}
