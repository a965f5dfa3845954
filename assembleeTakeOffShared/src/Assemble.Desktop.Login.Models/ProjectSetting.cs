/*
 * The Assemble connection, project and view that the bridge works on. The plug-in carries it as
 * JSON between the bridge and the host's saved document, and saves it only when it is valid.
 */
using System;

namespace Assemble.Desktop.Login.Models
{
    public class ProjectSetting
    {
        public LoginParams LoginParams { get; set; }
        public string ProjectName { get; set; }
        public string ViewName { get; set; }

        /// <summary>
        /// Valid when the connection URI is an absolute URL and the user, project and view are
        /// named; with checkPassword the connection's password must be set as well.
        /// </summary>
        public bool IsValid(bool checkPassword)
        {
            return LoginParams != null
                && Uri.IsWellFormedUriString(LoginParams.URI, UriKind.Absolute)
                && !string.IsNullOrWhiteSpace(LoginParams.UserName)
                && (!checkPassword || !string.IsNullOrEmpty(LoginParams.Password))
                && !string.IsNullOrWhiteSpace(ProjectName)
                && !string.IsNullOrWhiteSpace(ViewName);
        }
    }
}
