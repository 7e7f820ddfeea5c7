// Stand-in for the web host: listens on 127.0.0.1 at the port of the settings (Programs.config, key Port),
// serves the REST operations under /Servicios/rest/, the HTTP main procedures under /Servicios/<name>,
// and the files the jobs generate (under the settings' PhysicalPath) for download.
using System;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;

namespace GxWebHost
{
   public static class Program
   {
      public static int Main( string[] args )
      {
         string port = GxConfig.Get("Port", "8080");
         string prefix = "http://127.0.0.1:" + port + "/";
         var dispatcher = new Dispatcher();
         var listener = new HttpListener();
         listener.Prefixes.Add(prefix);
         listener.Start();
         Console.WriteLine("Listening on " + prefix + " (" + string.Join(", ", dispatcher.Operations) + ")");
         while (true)
         {
            // Requests are served one after another on this loop; IIS serves them concurrently.
            HttpListenerContext ctx = listener.GetContext();
            try
            {
               Serve(dispatcher, prefix, ctx);
            }
            catch (Exception e)
            {
               Console.Error.WriteLine(e);
            }
            finally
            {
               ctx.Response.Close();
            }
         }
      }

      static void Serve( Dispatcher dispatcher, string prefix, HttpListenerContext ctx )
      {
         string path = ctx.Request.Url.AbsolutePath;
         int status;
         string body;
         if (path.StartsWith("/Servicios/rest/", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "POST")
         {
            string text;
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
               text = r.ReadToEnd();
            body = dispatcher.Invoke(path.Substring("/Servicios/rest/".Length).Trim('/'), text, prefix + "Servicios/rest/", out status);
         }
         else if (path.StartsWith("/Servicios/", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "GET"
            && path.IndexOf('/', "/Servicios/".Length) < 0)
            body = dispatcher.RunMain(path.Substring("/Servicios/".Length), out status);
         else
         {
            string root = Path.GetFullPath(new GxContext().GetPhysicalPath());
            string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(path).TrimStart('/')));
            if (ctx.Request.HttpMethod == "GET" && file.StartsWith(root) && File.Exists(file))
            {
               byte[] bytes = File.ReadAllBytes(file);
               ctx.Response.ContentType = "application/octet-stream";
               ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
               return;
            }
            status = 404;
            body = "{\"error\":{\"message\":\"Not found\"}}";
         }
         ctx.Response.StatusCode = status;
         ctx.Response.ContentType = "application/json; charset=utf-8";
         ctx.Response.AddHeader("Access-Control-Allow-Origin", "*");
         byte[] b = Encoding.UTF8.GetBytes(body);
         ctx.Response.OutputStream.Write(b, 0, b.Length);
      }
   }
}
