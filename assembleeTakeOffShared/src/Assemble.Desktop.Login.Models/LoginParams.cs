/*
 * The Assemble connection of a project setting: server URI, user name and the password, kept
 * protected with DataProtectionExtensions.Protect.
 */
namespace Assemble.Desktop.Login.Models
{
    public class LoginParams
    {
        public string URI { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
