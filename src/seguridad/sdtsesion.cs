/*
 * Writes a new Sesion row from the five values held in this business component. Callers set the
 * token, key, user id, start time and status through the gxTpr_ properties, then call Insert.
 * Insert builds a data store provider over sesion_bc__default and runs its single INSERT cursor. A
 * status of 1 from that cursor becomes a message on the inherited messages list instead of an
 * exception.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.seguridad {
   /// <summary>Business component Sesion: one login session (its company and role come from its Usuario).</summary>
   public class SdtSesion : GxSilentTrnSdt
   {
      /// <summary>
      /// Strings start empty and the start time at DateTime.MinValue, so an Insert with nothing set
      /// still sends non-null values. The user id and status start at 0.
      /// </summary>
      public SdtSesion( IGxContext context ) : base(context)
      {
         gxTv_SdtSesion_Sesiontoken = "";
         gxTv_SdtSesion_Sesionkey = "";
         gxTv_SdtSesion_Sesioninicio = DateTime.MinValue;
      }

      public void Insert( )
      {
         // Cleared first so the list holds only this call's outcome, which the caller reads after
         // Insert.
         messages.Clear();
         pr_default = new DataStoreProvider(context, new sesion_bc__default(), new Object[][] { new Object[] {} });
         // Values follow the column order of the INSERT statement; reordering this array would
         // write them into the wrong columns.
         pr_default.execute(0, new Object[] {gxTv_SdtSesion_Sesiontoken, gxTv_SdtSesion_Sesionkey, gxTv_SdtSesion_Usuarioid, gxTv_SdtSesion_Sesioninicio, gxTv_SdtSesion_Sesionestatus});
         pr_default.close(0);
         if ( pr_default.getStatus(0) == 1 )
         {
            messages.addItem(context.GetMessage( "GXM_noupdate", ""), 1, "DuplicatePrimaryKey");
         }
      }

      public short gxTpr_Usuarioid
      {
         get { return gxTv_SdtSesion_Usuarioid ; }
         set { gxTv_SdtSesion_Usuarioid = value; }
      }

      public string gxTpr_Sesiontoken
      {
         get { return gxTv_SdtSesion_Sesiontoken ; }
         set { gxTv_SdtSesion_Sesiontoken = value; }
      }

      public string gxTpr_Sesionkey
      {
         get { return gxTv_SdtSesion_Sesionkey ; }
         set { gxTv_SdtSesion_Sesionkey = value; }
      }

      public DateTime gxTpr_Sesioninicio
      {
         get { return gxTv_SdtSesion_Sesioninicio ; }
         set { gxTv_SdtSesion_Sesioninicio = value; }
      }

      public short gxTpr_Sesionestatus
      {
         get { return gxTv_SdtSesion_Sesionestatus ; }
         set { gxTv_SdtSesion_Sesionestatus = value; }
      }

      protected short gxTv_SdtSesion_Usuarioid ;
      protected string gxTv_SdtSesion_Sesiontoken ;
      protected string gxTv_SdtSesion_Sesionkey ;
      protected DateTime gxTv_SdtSesion_Sesioninicio ;
      protected short gxTv_SdtSesion_Sesionestatus ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Defines the one INSERT cursor that SdtSesion.Insert runs.
   /// </summary>
   public class sesion_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC00002;
            // Token up to 200 characters and key up to 40; the start time is sent as a DateTime
            // parameter.
            prmBC00002 = new Object[] {
            new ParDef("@SesionToken",GXType.VarChar,200,0) ,
            new ParDef("@SesionKey",GXType.VarChar,40,0) ,
            new ParDef("@UsuarioId",GXType.Int16,4,0) ,
            new ParDef("@SesionInicio",GXType.DateTime,8,5) ,
            new ParDef("@SesionEstatus",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("BC00002", "INSERT INTO [Sesion]([SesionToken], [SesionKey], [UsuarioId], [SesionInicio], [SesionEstatus]) VALUES(@SesionToken, @SesionKey, @UsuarioId, @SesionInicio, @SesionEstatus)", GxErrorMask.GX_NOMASK,prmBC00002)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an INSERT, which returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
