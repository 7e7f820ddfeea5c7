/*
 * Maps catalogue codes to display texts: a static table is filled once by the static constructor
 * and read by getDescription, which trims the key and passes the matching text through the
 * context's message lookup.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>Domain DCatalogoCod: the generic and per-employee codes of the wizard catalogues (Catalogo).</summary>
   public class gxdomaindcatalogocod
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaindcatalogocod ()
      {
         domain["DEP"] = "Departamentos";
         domain["DEPEMP"] = "Departamentos por empleado";
         domain["PUE"] = "Puestos";
         domain["PUEEMP"] = "Puestos por empleado";
         domain["LUG"] = "Lugares de trabajo";
         domain["LUGEMP"] = "Lugares de trabajo por empleado";
         domain["CCOS"] = "Centros de costo";
         domain["CCOSEMP"] = "Centros de costo por empleado";
         domain["NOM"] = "Nóminas";
         domain["NOMEMP"] = "Nóminas por empleado";
         domain["PRES"] = "Grupos de Prestaciones";
         domain["PRESEMP"] = "Grupos de Prestaciones por empleado";
         domain["SIN"] = "Sindicato";
         domain["SINEMP"] = "Sindicato por empleado";
         domain["SUEEMP"] = "Datos empleado";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string rtkey ;
         string value ;
         // Null becomes an empty key, and trimming lets " DEP " find "Departamentos". Hashtable
         // keys compare case-sensitively, so "dep" finds nothing.
         rtkey = ((key==null) ? "" : StringUtil.Trim( (string)(key)));
         // An unknown or empty key gives an empty string rather than null, so GetMessage always
         // receives a string.
         value = (string)(domain[rtkey]==null?"":domain[rtkey]);
         return context.GetMessage( value, "") ;
      }

   }

}
