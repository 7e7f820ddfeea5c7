// Stand-in for the web host's dispatcher (WCF's web dispatcher under IIS): it sends
// POST /Servicios/rest/<OperationContract Name> to that service's method, each parameter taken from the
// JSON body member of the same name, and answers a JSON object with each out parameter under its name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GxWebHost
{
   public class Dispatcher
   {
      readonly Dictionary<string, MethodInfo> operations = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
      readonly Dictionary<string, Type> mainProcedures = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
      static readonly object serial = new object();

      public Dispatcher( )
      {
         Assembly programs = typeof(GeneXus.Programs.servicios.elogin_services).Assembly;
         foreach (Type t in programs.GetTypes())
         {
            if (typeof(GxRestService).IsAssignableFrom(t))
               foreach (MethodInfo m in t.GetMethods())
               {
                  var op = m.GetCustomAttribute<OperationContractAttribute>();
                  if (op != null)
                     operations[op.Name ?? m.Name] = m;
               }
            else if (typeof(GXProcedure).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null
               && t.GetMethod("execute", Type.EmptyTypes) != null)
               mainProcedures[t.Name] = t;
         }
      }

      public IEnumerable<string> Operations { get { return operations.Keys; } }

      /// <summary>Runs one REST operation; status is the HTTP status of the answer.</summary>
      public string Invoke( string operation, string body, string baseUrl, out int status )
      {
         MethodInfo m;
         if (!operations.TryGetValue(operation, out m))
         {
            status = 404;
            return Error("No such operation: " + operation);
         }
         JObject input;
         try
         {
            input = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
         }
         catch (Exception e)
         {
            status = 400;
            return Error("The body is not a JSON object: " + e.Message);
         }
         ParameterInfo[] ps = m.GetParameters();
         var args = new object[ps.Length];
         try
         {
            for (int i = 0; i < ps.Length; i++)
               if (!ps[i].IsOut)
                  args[i] = Read(input.GetValue(ps[i].Name, StringComparison.OrdinalIgnoreCase), ps[i].ParameterType);
         }
         catch (Exception e)
         {
            status = 400;
            return Error("Parameter not readable: " + e.Message);
         }
         var exchange = new GxHttpExchange { BaseURL = baseUrl + operation + ".svc/", RemoteAddress = "127.0.0.1" };
         // Every call, across all Dispatcher instances, runs one at a time under this static lock,
         // where WCF under IIS can serve requests concurrently; GxHttpExchange.Current is set only
         // inside it.
         lock (serial)
         {
            GxHttpExchange.Current = exchange;
            try
            {
               object service = Activator.CreateInstance(m.DeclaringType);
               m.Invoke(service, args);
            }
            catch (TargetInvocationException e)
            {
               exchange.Error = e.InnerException;
            }
            finally
            {
               GxHttpExchange.Current = null;
            }
         }
         if (exchange.Error != null)
         {
            status = 500;
            return Error(exchange.Error.Message);
         }
         var output = new JObject();
         for (int i = 0; i < ps.Length; i++)
            if (ps[i].IsOut)
               output[ps[i].Name] = Write(args[i], ps[i].ParameterType.GetElementType());
         status = 200;
         return output.ToString(Newtonsoft.Json.Formatting.None);
      }

      /// <summary>Runs an HTTP main procedure (one with a parameterless execute), as the web server does on a GET of its name.</summary>
      public string RunMain( string name, out int status )
      {
         Type t;
         if (!mainProcedures.TryGetValue(name, out t))
         {
            status = 404;
            return Error("No such program: " + name);
         }
         var exchange = new GxHttpExchange();
         lock (serial)
         {
            GxHttpExchange.Current = exchange;
            try
            {
               var p = (GXProcedure)Activator.CreateInstance(t);
               t.GetMethod("execute", Type.EmptyTypes).Invoke(p, null);
            }
            catch (TargetInvocationException e)
            {
               exchange.Error = e.InnerException;
            }
            finally
            {
               GxHttpExchange.Current = null;
            }
         }
         status = exchange.Error == null ? 200 : 500;
         return exchange.Error == null ? "{}" : Error(exchange.Error.Message);
      }

      static bool IsContract( Type t )
      {
         return t.GetCustomAttribute<DataContractAttribute>() != null || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(GxGenericCollection<>));
      }

      static object Read( JToken token, Type type )
      {
         // A missing or null member gives an empty string for a string parameter and a new empty
         // object for a data contract or collection, where WCF passes null.
         if (token == null || token.Type == JTokenType.Null)
            return type == typeof(string) ? "" : IsContract(type) ? Activator.CreateInstance(type) : (type.IsValueType ? Activator.CreateInstance(type) : null);
         if (IsContract(type))
         {
            var ser = new DataContractJsonSerializer(type);
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(token.ToString(Newtonsoft.Json.Formatting.None))))
               return ser.ReadObject(ms);
         }
         if (type == typeof(string))
            return token.Type == JTokenType.String ? (string)token : token.ToString(Newtonsoft.Json.Formatting.None);
         return token.ToObject(type);
      }

      static JToken Write( object value, Type type )
      {
         if (value == null)
            return JValue.CreateNull();
         if (IsContract(type))
         {
            var ser = new DataContractJsonSerializer(type);
            using (var ms = new MemoryStream())
            {
               ser.WriteObject(ms, value);
               return JToken.Parse(Encoding.UTF8.GetString(ms.ToArray()));
            }
         }
         return JToken.FromObject(value);
      }

      static string Error( string message )
      {
         return new JObject { ["error"] = new JObject { ["message"] = message } }.ToString(Newtonsoft.Json.Formatting.None);
      }
   }
}
