/*
 * Holds the application user as public fields. A new instance has a null Id, empty strings and
 * Windows authentication on.
 */
using System;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Resources;
using System.Security.Cryptography;

namespace Welvovel.Core.Shell
{
    /// <summary>
    /// Информация о пользователе приложения
    /// Ссылается на пользователя SQL Server (Users)
    /// </summary>
    public class AppUserInfo
    {
        public long? Id = null;
        public string Login = string.Empty;
        public string Name = string.Empty;
        public string Password = string.Empty;
        public bool IsWindowsAuth = true;

        public AppUserInfo()
        {
        }


        public static String SystemUserLogin()
        {
            return string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
        }
    }
}
