/*
 * Builds a default table of mask entries in memory and saves it as an XML file in a conf folder
 * under lclsShared.mstrPathSource. WriteDefaultMaskLists defines eighteen columns and adds five
 * rows that differ only in their pattern text. It then makes sure the base folder and its conf
 * subfolder exist before writing, because the file cannot be created in a missing directory.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        #region Dataset
        /// <summary>
        /// Creates the default mask list table and writes it to the conf directory, creating the directories if needed.
        /// </summary>
        private void WriteDefaultMaskLists()
        {
            // The table name "converted" becomes the element name of each row in the written XML,
            // so code that reads this file finds the rows under that name.
            DataTable dtbl = new DataTable("converted");
            DataColumn dc1 = dtbl.Columns.Add("Song name or pattern");
            DataColumn dc2 = dtbl.Columns.Add("Encoder");
            DataColumn dc3 = dtbl.Columns.Add("Bitrate");
            DataColumn dc4 = dtbl.Columns.Add("Extension");
            DataColumn dc5 = dtbl.Columns.Add("Source folder");
            DataColumn dc6 = dtbl.Columns.Add("Destination");
            // Only two columns are typed bool; every other column defaults to string, so
            // numeric-looking values such as the bitrate "170" are stored as text.
            DataColumn dc7 = dtbl.Columns.Add("Should preserve path", typeof(bool));
            DataColumn dc8 = dtbl.Columns.Add("Title");
            DataColumn dc9 = dtbl.Columns.Add("Artist");
            DataColumn dc10 = dtbl.Columns.Add("Album");
            DataColumn dc11 = dtbl.Columns.Add("Year");
            DataColumn dc12 = dtbl.Columns.Add("Track number");
            // Columns sit in the table, and in the saved schema, in the order they are added, so
            // Genre, Comment and Composer come after Track number and before the ffmpeg column
            // despite their higher variable numbers.
            DataColumn dc16 = dtbl.Columns.Add("Genre");
            DataColumn dc17 = dtbl.Columns.Add("Comment");
            DataColumn dc18 = dtbl.Columns.Add("Composer");
            DataColumn dc13 = dtbl.Columns.Add("Should use ffmpeg", typeof(bool));
            DataColumn dc14 = dtbl.Columns.Add("Should use lame output");
            DataColumn dc15 = dtbl.Columns.Add("Language");
            DataRow dr;
            // Each field is set by column name through the DataColumn references. Reusing dr for
            // every row works because Rows.Add keeps the row object it is given.
            dr = dtbl.NewRow();
            dr[dc1.ColumnName] = "%s";
            dr[dc2.ColumnName] = "lame";
            dr[dc3.ColumnName] = "170";
            dr[dc4.ColumnName] = "mp3";
            dr[dc5.ColumnName] = "NULL";
            dr[dc6.ColumnName] = "NULL";
            dr[dc7.ColumnName] = true;
            dr[dc13.ColumnName] = true;
            dr[dc14.ColumnName] = "eng";
            dr[dc15.ColumnName] = "English";
            // Blank metadata fields are set to empty strings rather than left as DBNull, so every
            // column is written for every row instead of being left out of the XML.
            dr[dc8.ColumnName] = "";
            dr[dc9.ColumnName] = "";
            dr[dc10.ColumnName] = "";
            dr[dc11.ColumnName] = "";
            dr[dc12.ColumnName] = "";
            dr[dc16.ColumnName] = "";
            dr[dc17.ColumnName] = "";
            dr[dc18.ColumnName] = "";
            dtbl.Rows.Add(dr);
            // The remaining four rows repeat the first row's values except for the pattern in the
            // first column.
            dr = dtbl.NewRow();
            dr[dc1.ColumnName] = "%t";
            dr[dc2.ColumnName] = "lame";
            dr[dc3.ColumnName] = "170";
            dr[dc4.ColumnName] = "mp3";
            dr[dc5.ColumnName] = "NULL";
            dr[dc6.ColumnName] = "NULL";
            dr[dc7.ColumnName] = true;
            dr[dc13.ColumnName] = true;
            dr[dc14.ColumnName] = "eng";
            dr[dc15.ColumnName] = "English";
            dr[dc8.ColumnName] = "";
            dr[dc9.ColumnName] = "";
            dr[dc10.ColumnName] = "";
            dr[dc11.ColumnName] = "";
            dr[dc12.ColumnName] = "";
            dr[dc16.ColumnName] = "";
            dr[dc17.ColumnName] = "";
            dr[dc18.ColumnName] = "";
            dtbl.Rows.Add(dr);
            dr = dtbl.NewRow();
            dr[dc1.ColumnName] = "%a";
            dr[dc2.ColumnName] = "lame";
            dr[dc3.ColumnName] = "170";
            dr[dc4.ColumnName] = "mp3";
            dr[dc5.ColumnName] = "NULL";
            dr[dc6.ColumnName] = "NULL";
            dr[dc7.ColumnName] = true;
            dr[dc13.ColumnName] = true;
            dr[dc14.ColumnName] = "eng";
            dr[dc15.ColumnName] = "English";
            dr[dc8.ColumnName] = "";
            dr[dc9.ColumnName] = "";
            dr[dc10.ColumnName] = "";
            dr[dc11.ColumnName] = "";
            dr[dc12.ColumnName] = "";
            dr[dc16.ColumnName] = "";
            dr[dc17.ColumnName] = "";
            dr[dc18.ColumnName] = "";
            dtbl.Rows.Add(dr);
            dr = dtbl.NewRow();
            dr[dc1.ColumnName] = "%b";
            dr[dc2.ColumnName] = "lame";
            dr[dc3.ColumnName] = "170";
            dr[dc4.ColumnName] = "mp3";
            dr[dc5.ColumnName] = "NULL";
            dr[dc6.ColumnName] = "NULL";
            dr[dc7.ColumnName] = true;
            dr[dc13.ColumnName] = true;
            dr[dc14.ColumnName] = "eng";
            dr[dc15.ColumnName] = "English";
            dr[dc8.ColumnName] = "";
            dr[dc9.ColumnName] = "";
            dr[dc10.ColumnName] = "";
            dr[dc11.ColumnName] = "";
            dr[dc12.ColumnName] = "";
            dr[dc16.ColumnName] = "";
            dr[dc17.ColumnName] = "";
            dr[dc18.ColumnName] = "";
            dtbl.Rows.Add(dr);
            dr = dtbl.NewRow();
            dr[dc1.ColumnName] = "%y";
            dr[dc2.ColumnName] = "lame";
            dr[dc3.ColumnName] = "170";
            dr[dc4.ColumnName] = "mp3";
            dr[dc5.ColumnName] = "NULL";
            dr[dc6.ColumnName] = "NULL";
            dr[dc7.ColumnName] = true;
            dr[dc13.ColumnName] = true;
            dr[dc14.ColumnName] = "eng";
            dr[dc15.ColumnName] = "English";
            dr[dc8.ColumnName] = "";
            dr[dc9.ColumnName] = "";
            dr[dc10.ColumnName] = "";
            dr[dc11.ColumnName] = "";
            dr[dc12.ColumnName] = "";
            dr[dc16.ColumnName] = "";
            dr[dc17.ColumnName] = "";
            dr[dc18.ColumnName] = "";
            dtbl.Rows.Add(dr);
            
            // The base folder is handled first. CreateDirectory also builds any missing parent
            // folders and does nothing if the folder already exists.
            bool exists = Directory.Exists(lclsShared.mstrPathSource);
            if (!exists)
            {
                Directory.CreateDirectory(lclsShared.mstrPathSource);
            }

            // Paths are joined with a literal backslash, which assumes Windows-style separators.
            exists = Directory.Exists(lclsShared.mstrPathSource + "\\conf");
            if (!exists)
            {
                Directory.CreateDirectory(lclsShared.mstrPathSource + "\\conf");
            }
            // WriteSchema embeds the column definitions, including the two bool types, so the file
            // can be read back with its types intact. An existing file at this path is replaced.
            dtbl.WriteXml(lclsShared.mstrPathSource + "\\conf\\MaskLists.dat", XmlWriteMode.WriteSchema);
        }
        #endregion

        
    }
}
