/*
 * Describes a file by name, path, size and extension, as four plain properties over protected
 * fields. There are no checks and no link between the values.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtUpFile
   {
      /// <summary>
      /// Name, Path and Extension start out empty, so they read "" rather than null. Size starts at
      /// 0.
      /// </summary>
      public SdtUpFile( IGxContext context )
      {
         this.context = context;
         gxTv_SdtUpFile_Name = "";
         gxTv_SdtUpFile_Path = "";
         gxTv_SdtUpFile_Extension = "";
      }

      public string gxTpr_Name
      {
         get { return gxTv_SdtUpFile_Name ; }
         set { gxTv_SdtUpFile_Name = value; }
      }

      public string gxTpr_Path
      {
         get { return gxTv_SdtUpFile_Path ; }
         set { gxTv_SdtUpFile_Path = value; }
      }

      /// <summary>
      /// Size is a long, so values beyond the int range fit. Negative values are not rejected.
      /// </summary>
      public long gxTpr_Size
      {
         get { return gxTv_SdtUpFile_Size ; }
         set { gxTv_SdtUpFile_Size = value; }
      }

      public string gxTpr_Extension
      {
         get { return gxTv_SdtUpFile_Extension ; }
         set { gxTv_SdtUpFile_Extension = value; }
      }

      protected IGxContext context ;
      protected string gxTv_SdtUpFile_Name ;
      protected string gxTv_SdtUpFile_Path ;
      protected long gxTv_SdtUpFile_Size ;
      protected string gxTv_SdtUpFile_Extension ;
   }

}
