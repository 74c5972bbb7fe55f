using System;
using System.Linq;
using Welvovel.Core;
using System.IO;
using Welvovel.Core.Data;
using System.Drawing;

namespace Obvevik.Calsarel.Auto.Data
{
  public static class Helpers
  {
    /// <summary>
    /// Строка соединения модуля, запущенного из оболочки: сервер и база из настроек (SQLDataClass.DBNAME),
    /// учётные данные - вход в оболочку.
    /// </summary>
    public static string ShellConnectionString(Welvovel.Core.Shell.AppUserInfo user)
    {
      var sb = new System.Data.SqlClient.SqlConnectionStringBuilder(ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString());
      sb.IntegratedSecurity = user.IsWindowsAuth;
      if (!user.IsWindowsAuth) { sb.UserID = user.Login; sb.Password = user.Password; }
      return sb.ConnectionString;
    }

    public static string ImagetoString(Bitmap bm)
    {
      string result = string.Empty;
      using (MemoryStream ms = new MemoryStream())
      {
          // JPEG is lossy and has no alpha channel, so a round trip through these helpers changes
          // pixels and drops transparency.
          bm.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
          result = Convert.ToBase64String(ms.ToArray());
          ms.Close();
      }
      return result;
        
    }

    public static Image StringtoImage(string base64)
    {
      // Text that is not valid Base64 throws FormatException here, before any image decoding.
      byte[] bytes = Convert.FromBase64String(base64);
      // The stream must stay open for the lifetime of the returned image, so it is not disposed here.
      MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
      return Image.FromStream(ms, true);
      
    }
  }
}
