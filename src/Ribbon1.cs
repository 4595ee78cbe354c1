/*
 * Adds an Excel ribbon button that imports CFDI XML files into the active worksheet, one row per
 * file. The active sheet's name (CFDIE, CFDIR, CFDIC or CFDIN) picks both the confirmation prompt
 * and the column layout written. Each chosen file is parsed first with the Ncfdi3/Nnom classes; if
 * that throws, it is parsed again with Ncfdi4/Nnom4. If both fail, the row is removed and a
 * warning is shown. The sheet is unprotected before each file is written and protected again only
 * after the whole batch, and some rows are deleted depending on a type code read from the file.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using excel=Microsoft.Office.Interop.Excel;
using Office=Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using BRARODOR;

namespace BRARODOR
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Ribbon load handler does no setup; all the work happens in button1_Click.
        /// </summary>
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {

        }

        /// <summary>
        /// Steps run in a fixed order: validate the active sheet and confirm, pick XML files,
        /// position the cursor after the last used row in column A, then write one row per file.
        /// All writes are relative to the worksheet's ActiveCell, so the selection moves as rows
        /// are added or deleted. Returning at any prompt leaves the sheet untouched, including its
        /// protection state.
        /// </summary>
        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            // The sheet that is active when the button is clicked is the one written to, and its
            // name in NombreHoja is checked again later to choose the column layout.
            excel.Worksheet ws1 = Globals.ThisWorkbook.Application.ActiveSheet;
            String NombreHoja = ws1.Name;

            // Only these four sheet names are accepted; answering No at any of the confirmation
            // prompts returns before the file dialog opens.
            if (NombreHoja == "CFDIE")
            {
                DialogResult dialogResult = MessageBox.Show("Deseas mostrar la informacion de los CFDIs EMITIDOS  ?", "AVISO DE CONFIRMACION DE HOJA ACTIVA", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (NombreHoja == "CFDIC")
            {
                DialogResult dialogResult = MessageBox.Show("Deseas Deseas mostrar la informacion de los CFDIs CANCELADOS  ?", "AVISO DE CONFIRMACION DE LA HOJA ACTIVA", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (NombreHoja == "CFDIR")
            {
                DialogResult dialogResult = MessageBox.Show("Deseas Deseas mostrar la informacion de los CFDIs RECIBIDOS  ?", "AVISO DE CONFIRMACION DE LA HOJA ACTIVA", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else if (NombreHoja == "CFDIN")
            {
                DialogResult dialogResult = MessageBox.Show("Deseas abrir la hoja de los CFDIs de NOMINA   ?", "AVISO DE CONFIRMACION DE LA HOJA ACTIVA", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                // Any other sheet name ends the handler after this warning, so no dialog is shown
                // and protection is not touched.
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Multiselect lets one click import a batch; the filter restricts the dialog to .xml
            // files.
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "Archivos xml|*.xml";
            DialogResult result = openFileDialog1.ShowDialog();

            // Cancelling the dialog skips everything below, including the final Protect call.
            if (result == DialogResult.OK) 
            {
               excel.Range a1 = ws1.Range["A1"];
               
               // When A2 is empty, A1 is selected so the first file lands in row 2, because each
               // file first moves down one row.
               if (ws1.Range["A2"].Value == null)
               {
                    a1.Select();
               }
               else
               {
                    // End(xlDown) from the top of column A stops at the last filled cell before
                    // the first blank, e.g. with A1..A10 filled it selects A10 and the first file
                    // goes to row 11. A blank gap in column A would stop it early.
                    Globals.ThisWorkbook.Application.Range["A:A"].End[excel.XlDirection.xlDown].Select();
                }
            
                // Files are handled in the order the dialog returns them, one row each, and each
                // file is independent: a failure on one file only removes that file's row.
                foreach (string XmlFile in openFileDialog1.FileNames)
                {

                    // Fresh parser instances are made per file; misDatos and misDatosN are used in
                    // the first attempt, and misDatos4 and misDatosN4 only in the fallback inside
                    // the catch.
                    Ncfdi3 misDatos = new Ncfdi3();
                    Ncfdi4 misDatos4 = new Ncfdi4();
                    Nnom misDatosN = new Nnom();                    
                    Nnom4 misDatosN4 = new Nnom4();

                    // Unprotection happens on every pass, while protection is restored only once
                    // after the loop at the end.
                    ws1.Unprotect("4954");

                    // Moving down one row and then writing the file path to column A makes this
                    // cell the anchor; every Offset[0, n] below writes to column n+1 of this row
                    // (n=1 is B, n=11 is L, n=28 is AC).
                    ws1.Application.ActiveCell.Offset[1, 0].Select();
                    ws1.Application.ActiveCell.Value = XmlFile;

                    try
                    {
                        // The three invoice sheets share columns B, C and F..K; they differ in
                        // what goes into D/E and in whether the computed columns L..AC are built.
                        if (NombreHoja == "CFDIE" || NombreHoja == "CFDIR" || NombreHoja == "CFDIC") 
                        {
                            // The row number is captured before any write so the formulas below
                            // can point at cells in this same row, e.g. H5 and K5 when r is 5.
                            var r = ws1.Application.ActiveCell.Row;
                            // Column B holds the date text that the formula in column AB later
                            // splits into a real date.
                            ws1.Application.ActiveCell.Offset[0, 1].Value = misDatos.nFecha(XmlFile);
                            ws1.Application.ActiveCell.Offset[0, 2].Value = misDatos.nFolio(XmlFile);

                            // CFDIC rows stop at column L: F..K are filled here, the UUID goes
                            // straight into L, and the formula columns below are skipped. Rows on
                            // this sheet are also never deleted by the type check.
                            if (NombreHoja == "CFDIC")
                            {
                                 ws1.Application.ActiveCell.Offset[0, 3].Value = misDatos.nRfcr(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 4].Value = misDatos.nNombrer(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 5].Value = misDatos.nTipoc(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 6].Value = misDatos.nFP(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 7].Value = misDatos.nMP(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 8].Value = misDatos.nMoneda(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 9].Value = misDatos.NTcambio(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 10].Value = misDatos.nTotal(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 11].Value = misDatos.nUuid(XmlFile);
                            }
                            else if (NombreHoja == "CFDIR")
                            {
                                 // Only CFDIR takes D/E from the nRfce/nNombree pair; CFDIE and
                                 // CFDIC use nRfcr/nNombrer.
                                 ws1.Application.ActiveCell.Offset[0, 3].Value = misDatos.nRfce(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 4].Value = misDatos.nNombree(XmlFile);
                            }
                            else
                            {                                
                                 ws1.Application.ActiveCell.Offset[0, 3].Value = misDatos.nRfcr(XmlFile);
                                 ws1.Application.ActiveCell.Offset[0, 4].Value = misDatos.nNombrer(XmlFile);
                            }

                            // CFDIE and CFDIR get F..K as plain values and then a block of
                            // computed and formatted columns from L to AC.
                            if (NombreHoja != "CFDIC")
                            {
                                ws1.Application.ActiveCell.Offset[0, 5].Value = misDatos.nTipoc(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 6].Value = misDatos.nFP(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 7].Value = misDatos.nMP(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 8].Value = misDatos.nMoneda(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 9].Value = misDatos.NTcambio(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 10].Value = misDatos.nTotal(XmlFile);

                                // FormulaLocal reads function names and argument separators in the
                                // user's Excel language, so SI, TRUNCAR, SI.ERROR and the others
                                // are Spanish-language names. L copies the total from K when H is
                                // "PUE" and is 0 otherwise, e.g. H="PUE" and K=1160 gives L=1160.
                                ws1.Application.ActiveCell.Offset[0, 11].FormulaLocal = "=SI(H" + r + "=\"PUE\",K" + r + ",0)";

                                // This reads the value the formula just produced. When L is 0, the
                                // cell is dotted, shaded and unlocked, so it can still be edited
                                // after the sheet is protected again.
                                if (ws1.Application.ActiveCell.Offset[0, 11].Value == 0)

                                {
                                    ws1.Application.ActiveCell.Offset[0, 11].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                    ws1.Application.ActiveCell.Offset[0, 11].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                    ws1.Application.ActiveCell.Offset[0, 11].Locked = false;
                                }

                                // M is always given the same dotted, light-green look, but unlike
                                // L it is not unlocked here.
                                ws1.Application.ActiveCell.Offset[0, 12].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                ws1.Application.ActiveCell.Offset[0, 12].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                // N is the share of the total held in L, truncated to two
                                // decimals. For example, L=580 and K=1160 gives 0.5; K=0 makes the
                                // division fail, and SI.ERROR turns that into 0.
                                ws1.Application.ActiveCell.Offset[0, 13].FormulaLocal = "= TRUNCAR(SI.ERROR(L" + r + "/K" + r + ",0),2)";

                                // Each amount from the XML is spliced into the formula text as a
                                // literal and scaled by the share in N and by J. For example, a
                                // subtotal of 1000 with N=0.5 and J=1 gives O=500.
                                ws1.Application.ActiveCell.Offset[0, 14].FormulaLocal = "=(" + misDatos.nSubtotal(XmlFile) + "*N" + r + ")*J" + r;
                                ws1.Application.ActiveCell.Offset[0, 15].FormulaLocal = "=(" + misDatos.nTtras(XmlFile) + "*N" + r + ")*J" + r;
                                ws1.Application.ActiveCell.Offset[0, 16].FormulaLocal = "=(" + misDatos.nRisr(XmlFile) + "*N" + r + ")*J" + r;
                                ws1.Application.ActiveCell.Offset[0, 17].FormulaLocal = "=(" + misDatos.nRiva(XmlFile) + "*N" + r + ")*J" + r;
                                // S is a plain value; the columns around it are scaled formulas.
                                ws1.Application.ActiveCell.Offset[0, 18].Value = misDatos.nUso(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 19].FormulaLocal = "=(" + misDatos.nBte(XmlFile) + "*N" + r + ")*J" + r;
                                ws1.Application.ActiveCell.Offset[0, 20].FormulaLocal = "=(" + misDatos.nBt0(XmlFile) + "*N" + r + ")*J" + r;
                                ws1.Application.ActiveCell.Offset[0, 21].FormulaLocal = "=(" + misDatos.nBt8(XmlFile) + "*N" + r + ")*J" + r;
                                ws1.Application.ActiveCell.Offset[0, 22].FormulaLocal = "=(" + misDatos.nBt16(XmlFile) + "*N" + r + ")*J" + r;
                                // X adds the three scaled columns U, V and W. T is not part of
                                // this sum.
                                ws1.Application.ActiveCell.Offset[0, 23].FormulaLocal = "=U" + r + "+V" + r + "+W" + r;
                                ws1.Application.ActiveCell.Offset[0, 24].Value = misDatos.nFechaT(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 25].Value = misDatos.nRegimen(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 26].Value = misDatos.nVersion(XmlFile);
                                // This turns the text in B into a date, using characters 1-4 as
                                // the year, 6-7 as the month and 9-10 as the day, so B must start
                                // in that position layout.
                                ws1.Application.ActiveCell.Offset[0, 27].FormulaLocal = "=FECHA(IZQUIERDA(B" + r + ",4),EXTRAE(B" + r + ",6,2),EXTRAE(B" + r + ",9,2))";
                                ws1.Application.ActiveCell.Offset[0, 28].Value = misDatos.nUuid(XmlFile);

                                // On CFDIE and CFDIR, a row whose F value is "N" is removed after
                                // it has been fully written. After the delete, the selection moves
                                // up one row so the next file's Offset[1, 0] reuses the freed row
                                // and leaves no gap.
                                if (ws1.Application.ActiveCell.Offset[0, 5].Value == "N")
                                {                                
                                    ws1.Application.ActiveCell.EntireRow.Delete();
                                    ws1.Application.ActiveCell.Offset[-1, 0].Select();
                                }                                
                            }

                        }
                        
                        else if (NombreHoja == "CFDIN")
                        {
                            // The CFDIN layout fills B..G first; the rest of the row is written
                            // only when column G equals "N".
                            var r = ws1.Application.ActiveCell.Row;
                            ws1.Application.ActiveCell.Offset[0, 1].Value = misDatosN.Nuuid(XmlFile);
                            ws1.Application.ActiveCell.Offset[0, 2].Value = misDatosN.Ncpostal(XmlFile);
                            ws1.Application.ActiveCell.Offset[0, 3].Value = misDatosN.Nfecha(XmlFile);
                            // E holds two characters taken from positions 6-7 of the date text in
                            // D, as text.
                            ws1.Application.ActiveCell.Offset[0, 4].FormulaLocal = "=TEXTO(EXTRAE(D" + r + ",6,2),0)";
                            ws1.Application.ActiveCell.Offset[0, 5].Value = misDatosN.Nfolio(XmlFile);
                            ws1.Application.ActiveCell.Offset[0, 6].Value = misDatosN.Ntipo(XmlFile);




                            // This is the opposite rule from the invoice sheets: here rows are
                            // kept only when the type is "N", and any other value deletes the row.
                            if (ws1.Application.ActiveCell.Offset[0, 6].Value == "N") 
                            {                                    
                                // H..AP are plain values, in a fixed column order that the parser
                                // calls must keep. Shifting one call moves every later column.
                                ws1.Application.ActiveCell.Offset[0, 7].Value = misDatosN.Nrfcr(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 8].Value = misDatosN.Nnombrer(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 9].Value = misDatosN.Nstotal(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 10].Value = misDatosN.Ntgravado(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 11].Value = misDatosN.Ntexento(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 12].Value = misDatosN.NP001g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 13].Value = misDatosN.NP001e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 14].Value = misDatosN.NP002g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 15].Value = misDatosN.NP002e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 16].Value = misDatosN.NP003g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 17].Value = misDatosN.NP003e(XmlFile);                                   
                                ws1.Application.ActiveCell.Offset[0, 18].Value = misDatosN.NP021g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 19].Value = misDatosN.NP021e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 20].Value = misDatosN.NP023g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 21].Value = misDatosN.NP023e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 22].Value = misDatosN.NP028g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 23].Value = misDatosN.NP028e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 24].Value = misDatosN.NP029g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 25].Value = misDatosN.NP029e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 26].Value = misDatosN.NP046g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 27].Value = misDatosN.NP046e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 28].Value = misDatosN.NP050g(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 29].Value = misDatosN.NP050e(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 30].Value = misDatosN.Ndesc(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 31].Value = misDatosN.ND002(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 32].Value = misDatosN.ND001(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 33].Value = misDatosN.ND004(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 34].Value = misDatosN.ND010(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 35].Value = misDatosN.ND011(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 36].Value = misDatosN.ND009(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 37].Value = misDatosN.ND007(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 38].Value = misDatosN.Ntotal(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 39].Value = misDatosN.Nrfce(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 40].Value = misDatosN.Nversion(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 41].Value = misDatosN.NSubsidio(XmlFile);

                                // AQ (offset 42) rebuilds a real date from the text in D, using
                                // the same position layout as column AB on the invoice sheets.
                                ws1.Application.ActiveCell.Offset[0, 42].FormulaLocal = "=FECHA(IZQUIERDA(D" + r + ",4),EXTRAE(D" + r + ",6,2),EXTRAE(D" + r + ",9,2))";
                            }
                            else
                            {                                    
                                // The row is deleted and the selection steps up, so the next file
                                // takes the same row and no blank line is left.
                                ws1.Application.ActiveCell.EntireRow.Delete();
                                ws1.Application.ActiveCell.Offset[-1, 0].Select();
                            }                                
                        }

                    }
                    catch (Exception ex)
                    {
                        // The fallback runs on the same row because the active cell has not moved.
                        // It writes the same columns with the second set of parsers, so any cells
                        // written before the failure are overwritten.
                        try
                        {
                            if (NombreHoja == "CFDIE" || NombreHoja == "CFDIR" || NombreHoja == "CFDIC")
                            {                            
                                  // The row number is read again here, because the fallback builds
                                  // its own formulas for the same row.
                                  var r = ws1.Application.ActiveCell.Row;
                                  ws1.Application.ActiveCell.Offset[0, 1].Value = misDatos4.nFecha(XmlFile);
                                  ws1.Application.ActiveCell.Offset[0, 2].Value = misDatos4.nFolio(XmlFile);

                                // The column split by sheet is the same as in the first attempt:
                                // CFDIC stops at L, and CFDIR takes D/E from the nRfce/nNombree
                                // pair.
                                if (NombreHoja == "CFDIC")
                                {
                                    ws1.Application.ActiveCell.Offset[0, 3].Value = misDatos4.nRfcr(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 4].Value = misDatos4.nNombrer(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 5].Value = misDatos4.nTipoc(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 6].Value = misDatos4.nFP(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 7].Value = misDatos4.nMP(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 8].Value = misDatos4.nMoneda(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 9].Value = misDatos4.NTcambio(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 10].Value = misDatos4.nTotal(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 11].Value = misDatos4.nUuid(XmlFile);
                                }
                                else if (NombreHoja == "CFDIR")
                                {
                                    ws1.Application.ActiveCell.Offset[0, 3].Value = misDatos4.nRfce(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 4].Value = misDatos4.nNombree(XmlFile);
                                }
                                else
                                {                                
                                    ws1.Application.ActiveCell.Offset[0, 3].Value = misDatos4.nRfcr(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 4].Value = misDatos4.nNombrer(XmlFile);
                                }

                                if (NombreHoja != "CFDIC")                            
                                {
                                    ws1.Application.ActiveCell.Offset[0, 5].Value = misDatos4.nTipoc(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 6].Value = misDatos4.nFP(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 7].Value = misDatos4.nMP(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 8].Value = misDatos4.nMoneda(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 9].Value = misDatos4.NTcambio(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 10].Value = misDatos4.nTotal(XmlFile);

                                    // The L, M and N logic and the unlock rule are the same as in
                                    // the first attempt, so a change to one copy needs the same
                                    // change in the other.
                                    ws1.Application.ActiveCell.Offset[0, 11].FormulaLocal = "=SI(H" + r + "=\"PUE\",K" + r + ",0)";
                                
                                    if (ws1.Application.ActiveCell.Offset[0, 11].Value == 0)

                                    {
                                        ws1.Application.ActiveCell.Offset[0, 11].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                        ws1.Application.ActiveCell.Offset[0, 11].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                        ws1.Application.ActiveCell.Offset[0, 11].Locked = false;
                                    }                                    

                                    ws1.Application.ActiveCell.Offset[0, 12].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                    ws1.Application.ActiveCell.Offset[0, 12].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                    ws1.Application.ActiveCell.Offset[0, 13].FormulaLocal = "= TRUNCAR(SI.ERROR(L" + r + "/K" + r + ",0),2)";

                                    // The scaled amount columns O..R and T..W again embed the
                                    // value returned by the parser as a literal, multiplied by N
                                    // and J of this row.
                                    ws1.Application.ActiveCell.Offset[0, 14].FormulaLocal = "=(" + misDatos4.nSubtotal(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 15].FormulaLocal = "=(" + misDatos4.nTtras(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 16].FormulaLocal = "=(" + misDatos4.nRisr(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 17].FormulaLocal = "=(" + misDatos4.nRiva(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 18].Value = misDatos4.nUso(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 19].FormulaLocal = "=(" + misDatos4.nBte(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 20].FormulaLocal = "=(" + misDatos4.nBt0(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 21].FormulaLocal = "=(" + misDatos4.nBt8(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 22].FormulaLocal = "=(" + misDatos4.nBt16(XmlFile) + "*N" + r + ")*J" + r;
                                    ws1.Application.ActiveCell.Offset[0, 23].FormulaLocal = "=U" + r + "+V" + r + "+W" + r;
                                    ws1.Application.ActiveCell.Offset[0, 24].Value = misDatos4.nFechaT(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 25].Value = misDatos4.nRegimen(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 26].Value = misDatos4.nVersion(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 27].FormulaLocal = "=FECHA(IZQUIERDA(B" + r + ",4),EXTRAE(B" + r + ",6,2),EXTRAE(B" + r + ",9,2))";
                                    ws1.Application.ActiveCell.Offset[0, 28].Value = misDatos4.nUuid(XmlFile);

                                    // The same "N" deletion rule applies, so a file that succeeds
                                    // only on the fallback is filtered exactly like one read on
                                    // the first try.
                                    if (ws1.Application.ActiveCell.Offset[0, 5].Value == "N")
                                    {
                                        ws1.Application.ActiveCell.EntireRow.Delete();
                                        ws1.Application.ActiveCell.Offset[-1, 0].Select();
                                    }
                                }
                            }
                           

                            else if (NombreHoja == "CFDIN")
                            {
                                // The CFDIN fallback mirrors the first attempt column for column,
                                // using the Nnom4 parser.
                                var r = ws1.Application.ActiveCell.Row;
                                ws1.Application.ActiveCell.Offset[0, 1].Value = misDatosN4.Nuuid(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 2].Value = misDatosN4.Ncpostal(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 3].Value = misDatosN4.Nfecha(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 4].FormulaLocal = "=TEXTO(EXTRAE(D" + r + ",6,2),0)";
                                ws1.Application.ActiveCell.Offset[0, 5].Value = misDatosN4.Nfolio(XmlFile);
                                ws1.Application.ActiveCell.Offset[0, 6].Value = misDatosN4.Ntipo(XmlFile);

                                // Rows are kept only when G equals "N"; any other value falls to
                                // the delete below.
                                if (ws1.Application.ActiveCell.Offset[0, 6].Value == "N")
                                {
                                    ws1.Application.ActiveCell.Offset[0, 7].Value = misDatosN4.Nrfcr(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 8].Value = misDatosN4.Nnombrer(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 9].Value = misDatosN4.Nstotal(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 10].Value = misDatosN4.Ntgravado(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 11].Value = misDatosN4.Ntexento(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 12].Value = misDatosN4.NP001g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 13].Value = misDatosN4.NP001e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 14].Value = misDatosN4.NP002g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 15].Value = misDatosN4.NP002e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 16].Value = misDatosN4.NP003g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 17].Value = misDatosN4.NP003e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 18].Value = misDatosN4.NP021g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 19].Value = misDatosN4.NP021e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 20].Value = misDatosN4.NP023g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 21].Value = misDatosN4.NP023e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 22].Value = misDatosN4.NP028g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 23].Value = misDatosN4.NP028e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 24].Value = misDatosN4.NP029g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 25].Value = misDatosN4.NP029e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 26].Value = misDatosN4.NP046g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 27].Value = misDatosN4.NP046e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 28].Value = misDatosN4.NP050g(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 29].Value = misDatosN4.NP050e(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 30].Value = misDatosN4.Ndesc(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 31].Value = misDatosN4.ND002(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 32].Value = misDatosN4.ND001(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 33].Value = misDatosN4.ND004(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 34].Value = misDatosN4.ND010(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 35].Value = misDatosN4.ND011(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 36].Value = misDatosN4.ND009(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 37].Value = misDatosN4.ND007(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 38].Value = misDatosN4.Ntotal(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 39].Value = misDatosN4.Nrfce(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 40].Value = misDatosN4.Nversion(XmlFile);
                                    ws1.Application.ActiveCell.Offset[0, 41].Value = misDatosN4.NSubsidio(XmlFile);

                                    // The AQ date formula matches the one in the first attempt.
                                    ws1.Application.ActiveCell.Offset[0, 42].FormulaLocal = "=FECHA(IZQUIERDA(D" + r + ",4),EXTRAE(D" + r + ",6,2),EXTRAE(D" + r + ",9,2))";
                                }
                                else
                                {
                                    // Stepping up after the delete keeps the next row free for the
                                    // next file.
                                    ws1.Application.ActiveCell.EntireRow.Delete();
                                    ws1.Application.ActiveCell.Offset[-1, 0].Select();
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // When both parsers fail, the partly written row, including the file
                            // path in A, is removed. The selection steps back so the next file
                            // takes its place, and the loop continues with the remaining files.
                            ws1.Application.ActiveCell.EntireRow.Delete();
                            ws1.Application.ActiveCell.Offset[-1, 0].Select();
                            // The warning names the full path of the file that could not be read;
                            // one dialog appears per failed file.
                            MessageBox.Show("NO SE PUDO LEER EL ARCHIVO XML " + XmlFile, "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                // This summary appears once after the batch, even if some files failed or their
                // rows were deleted.
                MessageBox.Show("INFORMACION DESPLEGADA EN FORMATO EXCEL", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                // Protection is restored only here, so an exception escaping the loop would leave
                // the sheet unprotected.
                ws1.Protect(4954);
            }
        }
    }
}
