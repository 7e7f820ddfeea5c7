// Stand-in for the GeneXus runtime's Excel document, handing on to EPPlus 4.5.3.3.
// Errors come back in ErrCode/ErrDescription, not as exceptions, as the callers expect.
using System;
using System.IO;
using OfficeOpenXml;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      ExcelPackage package;
      string path;

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      void Fail( Exception e )
      {
         ErrCode = 1;
         ErrDescription = e.Message;
      }

      /// <summary>Opens the workbook at path (a relative one under the application's physical path, as GxFile has it);
      /// a path with no file yet starts a new workbook there.</summary>
      public short Open( string fileName )
      {
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            path = GeneXus.Utils.GxFile.Resolve(new GeneXus.Application.GxContext().GetPhysicalPath(), fileName);
            package = File.Exists(path) ? new ExcelPackage(new FileInfo(path)) : new ExcelPackage();
         }
         catch (Exception e)
         {
            Fail(e);
         }
         return ErrCode;
      }

      ExcelWorksheet Sheet
      {
         get
         {
            var book = package.Workbook;
            return book.Worksheets.Count > 0 ? book.Worksheets[1] : book.Worksheets.Add("Hoja1");
         }
      }

      /// <summary>
      /// Height and width are ignored here, so the cell is always the single one at row and col,
      /// unlike the GeneXus runtime, whose cells span height by width.
      /// </summary>
      public ExcelCell get_Cells( long row, long col, long height, long width )
      {
         if (package == null)
            return new ExcelCell(null);
         return new ExcelCell(Sheet.Cells[(int)row, (int)col]);
      }

      public short Clear( )
      {
         try
         {
            var sheet = Sheet;
            if (sheet.Dimension != null)
               sheet.Cells[sheet.Dimension.Address].Clear();
         }
         catch (Exception e)
         {
            Fail(e);
         }
         return ErrCode;
      }

      public short Save( )
      {
         try
         {
            if (package == null)
               throw new InvalidOperationException("No document is open.");
            if (package.Workbook.Worksheets.Count == 0)
               package.Workbook.Worksheets.Add("Hoja1");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            package.SaveAs(new FileInfo(path));
         }
         catch (Exception e)
         {
            Fail(e);
         }
         return ErrCode;
      }

      /// <summary>Writes the workbook and closes it.</summary>
      public short Close( )
      {
         if (package == null)
            return ErrCode;
         Save();
         package.Dispose();
         package = null;
         return ErrCode;
      }
   }

   public class ExcelCell
   {
      readonly ExcelRange range;

      public ExcelCell( ExcelRange range )
      {
         this.range = range;
      }

      public string Text
      {
         get { return range == null || range.Value == null ? "" : Convert.ToString(range.Value, System.Globalization.CultureInfo.InvariantCulture); }
         set { if (range != null) range.Value = value; }
      }

      /// <summary>
      /// Number can only be set in this stub; in the GeneXus runtime it can be read as well.
      /// </summary>
      public double Number
      {
         set { if (range != null) range.Value = value; }
      }

      public int Bold
      {
         set { if (range != null) range.Style.Font.Bold = value != 0; }
      }
   }
}
