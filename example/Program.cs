using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace Microformats.Example
{
    /// <summary>
    /// Stands in for the web server: hosts ASP.NET in process and writes one page's HTML to the
    /// console. Usage: Example.exe [site folder] [page]; the site's bin/ must hold Example.exe and
    /// Microformats.dll.
    /// </summary>
    public class Program : MarshalByRefObject
    {
        #region Methods

        public static void Main(string[] args)
        {
            var site = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            var page = args.Length > 1 ? args[1] : "Default.aspx";
            var host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", site);
            host.Render(page);
        }

        /// <summary>
        /// Runs one request for the page inside the ASP.NET application domain.
        /// </summary>
        public void Render(string page)
        {
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", Console.Out));
        }

        #endregion
    }
}
