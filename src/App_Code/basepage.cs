// The base class of the product's pages.
public class basepage : System.Web.UI.Page
{
}
