using GeneXus.Utils;
using System;
using GeneXus.Resources;
namespace GeneXus.Programs{
   public partial class consultadatoslayoutempleados__spmodelo:GeneXus.Data.NTier.DataStoreHelperBase,GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Set SQL Data Reader parameters.
      /// </summary>
      /// <param name="cursor">The SQL Data Reader.</param>
      /// <param name="stmt">The Data Store Data Reader Wrapper used to set parameters.</param>
      /// <param name="parms">The input parameters.</param>
      public void setParameters( Int32 cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
      /// <summary>
      /// Identifies the named data store this helper's statements run against; the name must match
      /// a data store defined in the runtime configuration for connections to resolve.
      /// </summary>
      public string getDataStoreName( )
      {
         // Empty setParameters means statements here take no parameters.
         return "SPMODELO";
      }
   }
}
