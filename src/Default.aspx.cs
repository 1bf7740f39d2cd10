/*
 * Code-behind for the default page; its load handler is empty.
 */
namespace MediaStore.Web
{
    using System;

    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
