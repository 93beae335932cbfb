/*
 * Maps a row of the UserInvitation table, singular unlike the other table names here. It holds an
 * invited person's name, email, status and role, and RoleId pairs with the Role navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("UserInvitation")]
    public class DbUserInvitation : DbProjectObject
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RoleId { get; set; }
        public string Email { get; set; }
        public UserStatus Status { get; set; }
        public DbRole Role { get; set; }
    }
}
