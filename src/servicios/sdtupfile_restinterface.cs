/*
 * Exposes an SdtUpFile to DataContract serialization as the contract UpFile, with the members
 * Name, Path, Size and Extension in that order. Every property reads and writes straight through
 * to the wrapped sdt, so the wrapper keeps no values of its own, and a change made through either
 * object shows in both.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"UpFile", Namespace = "PredictiveSetup")]
   public class SdtUpFile_RESTInterface
   {
      public SdtUpFile_RESTInterface( )
      {
         sdt = new SdtUpFile( new GxContext()) ;
      }

      public SdtUpFile_RESTInterface( SdtUpFile psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// DataContractSerializer creates the object without running any constructor, so sdt would be
      /// null when the member setters run; this hook gives it a fresh SdtUpFile first.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtUpFile( new GxContext()) ;
      }

      [DataMember( Name = "Name", Order = 0 )]
      public string gxTpr_Name
      {
         get { return sdt.gxTpr_Name ; }
         set { sdt.gxTpr_Name = value; }
      }

      [DataMember( Name = "Path", Order = 1 )]
      public string gxTpr_Path
      {
         get { return sdt.gxTpr_Path ; }
         set { sdt.gxTpr_Path = value; }
      }

      [DataMember( Name = "Size", Order = 2 )]
      public long gxTpr_Size
      {
         get { return sdt.gxTpr_Size ; }
         set { sdt.gxTpr_Size = value; }
      }

      [DataMember( Name = "Extension", Order = 3 )]
      public string gxTpr_Extension
      {
         get { return sdt.gxTpr_Extension ; }
         set { sdt.gxTpr_Extension = value; }
      }

      public SdtUpFile sdt
      {
         get ;
         set ;
      }

   }

}
