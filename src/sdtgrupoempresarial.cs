/*
 * Loads one GrupoEmpresarial row by its Mb_Epr_cod into fields, lets callers change those fields
 * through properties, and writes them back with Update. Load clears messages and the loaded flag,
 * then runs the select cursor and either copies all seven columns or adds a RecordNotFound
 * message. Update runs the update cursor only while loaded is true. Outcomes are reported as items
 * in messages; Load and Update return nothing. The key property has no setter, so Update writes to
 * the row that the last successful Load found.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>Business component GrupoEmpresarial: a client company group, keyed by Mb_Epr_cod.</summary>
   public class SdtGrupoEmpresarial : GxSilentTrnSdt
   {
      /// <summary>
      /// String fields start as "" and the date as DateTime.MinValue, while empleados and estatus
      /// keep their C# defaults of 0 and false. The provider gets two cursors. Cursor 0, the
      /// select, fills the seven buffers. Cursor 1, the update, has an empty buffer list because it
      /// returns no rows.
      /// </summary>
      public SdtGrupoEmpresarial( IGxContext context ) : base(context)
      {
         gxTv_SdtGrupoEmpresarial_Mb_epr_cod = "";
         gxTv_SdtGrupoEmpresarial_Grupoempresarialnombre = "";
         gxTv_SdtGrupoEmpresarial_Grupoempresarialcontacto = "";
         gxTv_SdtGrupoEmpresarial_Grupoempresarialcorreocontacto = "";
         gxTv_SdtGrupoEmpresarial_Grupoempresarialfecha = DateTime.MinValue;
         P00GE2_A3Mb_Epr_cod = new string[] {""} ;
         P00GE2_A2GrupoEmpresarialNombre = new string[] {""} ;
         P00GE2_A1GrupoEmpresarialEmpleados = new int[1] ;
         P00GE2_A4GrupoEmpresarialContacto = new string[] {""} ;
         P00GE2_A5GrupoEmpresarialCorreoContacto = new string[] {""} ;
         P00GE2_A6GrupoEmpresarialFecha = new DateTime[] {DateTime.MinValue} ;
         P00GE2_A7GrupoEmpresarialEstatus = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new grupoempresarial_bc__default(),
            new Object[][] {
                new Object[] {
               P00GE2_A3Mb_Epr_cod, P00GE2_A2GrupoEmpresarialNombre, P00GE2_A1GrupoEmpresarialEmpleados, P00GE2_A4GrupoEmpresarialContacto, P00GE2_A5GrupoEmpresarialCorreoContacto, P00GE2_A6GrupoEmpresarialFecha, P00GE2_A7GrupoEmpresarialEstatus
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Clearing messages and loaded first means a failed Load also blocks a later Update, even if
      /// an earlier Load had succeeded.
      /// </summary>
      public void Load( string AV3Mb_Epr_cod )
      {
         messages.Clear();
         loaded = false;
         pr_default.execute(0, new Object[] {AV3Mb_Epr_cod});
         // Status 101 means no row has this code; any other status copies the first fetched row
         // into the seven fields.
         if ( pr_default.getStatus(0) != 101 )
         {
            gxTv_SdtGrupoEmpresarial_Mb_epr_cod = P00GE2_A3Mb_Epr_cod[0];
            gxTv_SdtGrupoEmpresarial_Grupoempresarialnombre = P00GE2_A2GrupoEmpresarialNombre[0];
            gxTv_SdtGrupoEmpresarial_Grupoempresarialempleados = P00GE2_A1GrupoEmpresarialEmpleados[0];
            gxTv_SdtGrupoEmpresarial_Grupoempresarialcontacto = P00GE2_A4GrupoEmpresarialContacto[0];
            gxTv_SdtGrupoEmpresarial_Grupoempresarialcorreocontacto = P00GE2_A5GrupoEmpresarialCorreoContacto[0];
            gxTv_SdtGrupoEmpresarial_Grupoempresarialfecha = P00GE2_A6GrupoEmpresarialFecha[0];
            gxTv_SdtGrupoEmpresarial_Grupoempresarialestatus = P00GE2_A7GrupoEmpresarialEstatus[0];
            loaded = true;
         }
         else
         {
            // The requested code is appended to the text; the fields keep whatever values they
            // held before this call.
            messages.addItem(context.GetMessage( "No existe el grupo empresarial ", "")+AV3Mb_Epr_cod, 1, "RecordNotFound");
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Writes the six non-key fields back to the row whose Mb_Epr_cod was loaded; this class has
      /// no insert cursor, so a code with no row cannot be created here.
      /// </summary>
      public void Update( )
      {
         if ( ! loaded )
         {
            // An existing message, such as the one from a failed Load, is kept; the generic one is
            // added only when messages is empty.
            if ( messages.Count == 0 )
            {
               messages.addItem(context.GetMessage( "No hay grupo empresarial cargado", ""), 1, "RecordNotFound");
            }
            return;
         }
         // Messages are cleared before the write, so they are empty after a successful call;
         // loaded stays true, so Update can run again after further edits.
         messages.Clear();
         // Argument order must match prmP00GE3: the six SET values first, then the key for the
         // WHERE clause.
         pr_default.execute(1, new Object[] {gxTv_SdtGrupoEmpresarial_Grupoempresarialnombre, gxTv_SdtGrupoEmpresarial_Grupoempresarialempleados, gxTv_SdtGrupoEmpresarial_Grupoempresarialcontacto, gxTv_SdtGrupoEmpresarial_Grupoempresarialcorreocontacto, gxTv_SdtGrupoEmpresarial_Grupoempresarialfecha, gxTv_SdtGrupoEmpresarial_Grupoempresarialestatus, gxTv_SdtGrupoEmpresarial_Mb_epr_cod});
         pr_default.close(1);
      }

      /// <summary>
      /// Read-only: the key changes only through Load, which keeps Update tied to the loaded row.
      /// </summary>
      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtGrupoEmpresarial_Mb_epr_cod ; }
      }

      public string gxTpr_Grupoempresarialnombre
      {
         get { return gxTv_SdtGrupoEmpresarial_Grupoempresarialnombre ; }
         set { gxTv_SdtGrupoEmpresarial_Grupoempresarialnombre = value; }
      }

      public int gxTpr_Grupoempresarialempleados
      {
         get { return gxTv_SdtGrupoEmpresarial_Grupoempresarialempleados ; }
         set { gxTv_SdtGrupoEmpresarial_Grupoempresarialempleados = value; }
      }

      public string gxTpr_Grupoempresarialcontacto
      {
         get { return gxTv_SdtGrupoEmpresarial_Grupoempresarialcontacto ; }
         set { gxTv_SdtGrupoEmpresarial_Grupoempresarialcontacto = value; }
      }

      public string gxTpr_Grupoempresarialcorreocontacto
      {
         get { return gxTv_SdtGrupoEmpresarial_Grupoempresarialcorreocontacto ; }
         set { gxTv_SdtGrupoEmpresarial_Grupoempresarialcorreocontacto = value; }
      }

      public DateTime gxTpr_Grupoempresarialfecha
      {
         get { return gxTv_SdtGrupoEmpresarial_Grupoempresarialfecha ; }
         set { gxTv_SdtGrupoEmpresarial_Grupoempresarialfecha = value; }
      }

      public bool gxTpr_Grupoempresarialestatus
      {
         get { return gxTv_SdtGrupoEmpresarial_Grupoempresarialestatus ; }
         set { gxTv_SdtGrupoEmpresarial_Grupoempresarialestatus = value; }
      }

      /// <summary>
      /// Set to true only by a Load that found a row; Update checks it before writing.
      /// </summary>
      protected bool loaded ;
      protected string gxTv_SdtGrupoEmpresarial_Mb_epr_cod ;
      protected string gxTv_SdtGrupoEmpresarial_Grupoempresarialnombre ;
      protected int gxTv_SdtGrupoEmpresarial_Grupoempresarialempleados ;
      protected string gxTv_SdtGrupoEmpresarial_Grupoempresarialcontacto ;
      protected string gxTv_SdtGrupoEmpresarial_Grupoempresarialcorreocontacto ;
      protected DateTime gxTv_SdtGrupoEmpresarial_Grupoempresarialfecha ;
      protected bool gxTv_SdtGrupoEmpresarial_Grupoempresarialestatus ;
      private IDataStoreProvider pr_default ;
      private string[] P00GE2_A3Mb_Epr_cod ;
      private string[] P00GE2_A2GrupoEmpresarialNombre ;
      private int[] P00GE2_A1GrupoEmpresarialEmpleados ;
      private string[] P00GE2_A4GrupoEmpresarialContacto ;
      private string[] P00GE2_A5GrupoEmpresarialCorreoContacto ;
      private DateTime[] P00GE2_A6GrupoEmpresarialFecha ;
      private bool[] P00GE2_A7GrupoEmpresarialEstatus ;
   }

   public class grupoempresarial_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so both cursor definitions are built on first use and shared by every
         // instance.
         if ( def == null )
         {
            Object[] prmP00GE2;
            // The key is NChar of 20 and is read back with getString(1, 20), so a shorter code can
            // come back padded out to 20 characters.
            prmP00GE2 = new Object[] {
            new ParDef("@Mb_Epr_cod",GXType.NChar,20,0)
            };
            Object[] prmP00GE3;
            prmP00GE3 = new Object[] {
            new ParDef("@GrupoEmpresarialNombre",GXType.VarChar,60,0) ,
            new ParDef("@GrupoEmpresarialEmpleados",GXType.Int32,9,0) ,
            new ParDef("@GrupoEmpresarialContacto",GXType.VarChar,100,0) ,
            new ParDef("@GrupoEmpresarialCorreoContacto",GXType.VarChar,100,0) ,
            new ParDef("@GrupoEmpresarialFecha",GXType.Date,8,0) ,
            new ParDef("@GrupoEmpresarialEstatus",GXType.Boolean,4,0) ,
            new ParDef("@Mb_Epr_cod",GXType.NChar,20,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00GE2", "SELECT [Mb_Epr_cod], [GrupoEmpresarialNombre], [GrupoEmpresarialEmpleados], [GrupoEmpresarialContacto], [GrupoEmpresarialCorreoContacto], [GrupoEmpresarialFecha], [GrupoEmpresarialEstatus] FROM [GrupoEmpresarial] WHERE [Mb_Epr_cod] = @Mb_Epr_cod ORDER BY [Mb_Epr_cod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GE2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00GE3", "UPDATE [GrupoEmpresarial] SET [GrupoEmpresarialNombre]=@GrupoEmpresarialNombre, [GrupoEmpresarialEmpleados]=@GrupoEmpresarialEmpleados, [GrupoEmpresarialContacto]=@GrupoEmpresarialContacto, [GrupoEmpresarialCorreoContacto]=@GrupoEmpresarialCorreoContacto, [GrupoEmpresarialFecha]=@GrupoEmpresarialFecha, [GrupoEmpresarialEstatus]=@GrupoEmpresarialEstatus  WHERE [Mb_Epr_cod] = @Mb_Epr_cod", GxErrorMask.GX_NOMASK,prmP00GE3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 7 in SELECT order go to buf[0] through buf[6], the order in which
               // the constructor passed the buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  return;
         }
      }

   }

}
