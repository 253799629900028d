// Stand-in for the product's sign-in, which is not part of this code: sets Session["Username"] and
// Session["UserRole"] from what the user gives it and sends the browser on to the Auditing page.
using System.Web;
using System.Web.SessionState;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        string username = context.Request["username"];
        if (string.IsNullOrEmpty(username))
        {
            context.Response.Write("<!DOCTYPE html><html><body><form method=\"post\">User name <input name=\"username\" /> Role <input name=\"role\" value=\"manager\" /> <input type=\"submit\" value=\"Sign in\" /></form></body></html>");
            return;
        }
        context.Session["Username"] = username;
        context.Session["UserRole"] = context.Request["role"];
        context.Response.Redirect("/admin/auditing/default.aspx");
    }
}
