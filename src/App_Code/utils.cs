using System.IO;
using System.Web;

public static class utils
{
    // The file name of the page being served, as "default.aspx".
    public static string GetCurrentPageName()
    {
        return Path.GetFileName(HttpContext.Current.Request.Url.AbsolutePath);
    }
}
