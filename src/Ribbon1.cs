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
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {

        }

        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            excel.Worksheet ws1 = Globals.ThisWorkbook.Application.ActiveSheet;
            String NombreHoja = ws1.Name;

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
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "Archivos xml|*.xml";
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK) 
            {
               excel.Range a1 = ws1.Range["A1"];
               
               if (ws1.Range["A2"].Value == null)
               {
                    a1.Select();
               }
               else
               {
                    excel.Range c1 = Globals.ThisWorkbook.Application.Range["A:A"].End[excel.XlDirection.xlDown];
                    
                    c1.Select();
                }
            
                foreach (string archivo in openFileDialog1.FileNames)
                {
                    string XmlFile = Convert.ToString(archivo);

                    Ncfdi3 misDatos = new Ncfdi3();
                    Ncfdi4 misDatos4 = new Ncfdi4();
                    Nnom misDatosN = new Nnom();                    
                    Nnom4 misDatosN4 = new Nnom4();

                    ws1.Unprotect("4954");

                    excel.Range r1 = ws1.Application.ActiveCell.Offset[1, 0];
                    r1.Select();
                    ws1.Application.ActiveCell.Value = XmlFile;

                    try
                    {
                        if (NombreHoja == "CFDIE" || NombreHoja == "CFDIR" || NombreHoja == "CFDIC") 
                        {
                            var r = ws1.Application.ActiveCell.Row;
                            String str_r = Convert.ToString(r);
                            var f = ws1.Application.Range["A" + str_r.ToString()].Value;                            
                            var y = ws1.Application.ActiveCell.Offset[0, 1];
                            y.Value = misDatos.nFecha(XmlFile);
                            var z = ws1.Application.ActiveCell.Offset[0, 2];
                            z.Value = misDatos.nFolio(XmlFile);

                            if (NombreHoja == "CFDIC")
                            {
                                 var s = ws1.Application.ActiveCell.Offset[0, 3];
                                 s.Value = misDatos.nRfcr(XmlFile);
                                 var w = ws1.Application.ActiveCell.Offset[0, 4];
                                 w.Value = misDatos.nNombrer(XmlFile);
                                 var v = ws1.Application.ActiveCell.Offset[0, 5];
                                 v.Value = misDatos.nTipoc(XmlFile);
                                 var f1 = ws1.Application.ActiveCell.Offset[0, 6];
                                 f1.Value = misDatos.nFP(XmlFile);
                                 var f2 = ws1.Application.ActiveCell.Offset[0, 7];
                                 f2.Value = misDatos.nMP(XmlFile);
                                 var f3= ws1.Application.ActiveCell.Offset[0, 8];
                                 f3.Value = misDatos.nMoneda(XmlFile);
                                 var f4 = ws1.Application.ActiveCell.Offset[0, 9];
                                 f4.Value = misDatos.NTcambio(XmlFile);
                                 var f5 = ws1.Application.ActiveCell.Offset[0, 10];
                                 f5.Value = misDatos.nTotal(XmlFile);
                                 var f6 = ws1.Application.ActiveCell.Offset[0, 11];
                                 f6.Value = misDatos.nUuid(XmlFile);
                            }
                            else if (NombreHoja == "CFDIR")
                            {
                                 var x = ws1.Application.ActiveCell.Offset[0, 3];
                                 x.Value = misDatos.nRfce(XmlFile);
                                 var f7 = ws1.Application.ActiveCell.Offset[0, 4];
                                 f7.Value = misDatos.nNombree(XmlFile);
                            }
                            else
                            {                                
                                 var ww7 = ws1.Application.ActiveCell.Offset[0, 3];
                                 ww7.Value = misDatos.nRfcr(XmlFile);
                                 var f8 = ws1.Application.ActiveCell.Offset[0, 4];
                                 f8.Value = misDatos.nNombrer(XmlFile);
                            }

                            if (NombreHoja != "CFDIC")
                            {
                                var f9 = ws1.Application.ActiveCell.Offset[0, 5];
                                f9.Value = misDatos.nTipoc(XmlFile);
                                var f10 = ws1.Application.ActiveCell.Offset[0, 6];
                                f10.Value = misDatos.nFP(XmlFile);
                                var f11 = ws1.Application.ActiveCell.Offset[0, 7];
                                f11.Value = misDatos.nMP(XmlFile);
                                var f12 = ws1.Application.ActiveCell.Offset[0, 8];
                                f12.Value = misDatos.nMoneda(XmlFile);
                                var f13 = ws1.Application.ActiveCell.Offset[0, 9];
                                f13.Value = misDatos.NTcambio(XmlFile);
                                var f14 = ws1.Application.ActiveCell.Offset[0, 10];
                                f14.Value = misDatos.nTotal(XmlFile);

                                var f15 = ws1.Application.ActiveCell.Offset[0, 11];
                                f15.FormulaLocal = "=SI(H" + r + "=\"PUE\",K" + r + ",0)";

                                if (ws1.Application.ActiveCell.Offset[0, 11].Value == 0)

                                {
                                    ws1.Application.ActiveCell.Offset[0, 11].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                    ws1.Application.ActiveCell.Offset[0, 11].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                    ws1.Application.ActiveCell.Offset[0, 11].Locked = false;
                                }

                                ws1.Application.ActiveCell.Offset[0, 12].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                ws1.Application.ActiveCell.Offset[0, 12].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                excel.Range f21 = ws1.Application.ActiveCell.Offset[0, 13];
                                f21.FormulaLocal = "= TRUNCAR(SI.ERROR(L" + r + "/K" + r + ",0),2)";

                                var f16 = ws1.Application.ActiveCell.Offset[0, 14];
                                f16.FormulaLocal = "=(" + misDatos.nSubtotal(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f17 = ws1.Application.ActiveCell.Offset[0, 15];
                                f17.FormulaLocal = "=(" + misDatos.nTtras(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f18 = ws1.Application.ActiveCell.Offset[0, 16];
                                f18.FormulaLocal = "=(" + misDatos.nRisr(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f19 = ws1.Application.ActiveCell.Offset[0, 17];
                                f19.FormulaLocal = "=(" + misDatos.nRiva(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f20 = ws1.Application.ActiveCell.Offset[0, 18];
                                f20.Value = misDatos.nUso(XmlFile);
                                var f22 = ws1.Application.ActiveCell.Offset[0, 19];
                                f22.FormulaLocal = "=(" + misDatos.nBte(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f23 = ws1.Application.ActiveCell.Offset[0, 20];
                                f23.FormulaLocal = "=(" + misDatos.nBt0(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f24 = ws1.Application.ActiveCell.Offset[0, 21];
                                f24.FormulaLocal = "=(" + misDatos.nBt8(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f25 = ws1.Application.ActiveCell.Offset[0, 22];
                                f25.FormulaLocal = "=(" + misDatos.nBt16(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f26 = ws1.Application.ActiveCell.Offset[0, 23];
                                f26.FormulaLocal = "=U" + r + "+V" + r + "+W" + r +"";
                                var f27 = ws1.Application.ActiveCell.Offset[0, 24];
                                f27.Value = misDatos.nFechaT(XmlFile);
                                var f28 = ws1.Application.ActiveCell.Offset[0, 25];
                                f28.Value = misDatos.nRegimen(XmlFile);
                                var f29 = ws1.Application.ActiveCell.Offset[0, 26];
                                f29.Value = misDatos.nVersion(XmlFile);
                                var f30 = ws1.Application.ActiveCell.Offset[0, 27];
                                f30.FormulaLocal = "=FECHA(IZQUIERDA(B" + r + ",4),EXTRAE(B" + r + ",6,2),EXTRAE(B" + r + ",9,2))";
                                var f31 = ws1.Application.ActiveCell.Offset[0, 28];
                                f31.Value = misDatos.nUuid(XmlFile);

                                if (ws1.Application.ActiveCell.Offset[0, 5].Value == "N")
                                {                                
                                    var deleterow = ws1.Application.ActiveCell;
                                    deleterow.EntireRow.Delete();
                                    var mover = ws1.Application.ActiveCell.Offset[-1, 0];
                                    mover.Select();
                                }                                
                            }

                        }
                        
                        else if (NombreHoja == "CFDIN")
                        {
                            var r = ws1.Application.ActiveCell.Row;
                            String str_r = Convert.ToString(r);
                            var f = ws1.Application.Range["A" + str_r.ToString()].Value;
                            var y = ws1.Application.ActiveCell.Offset[0, 1];
                            y.Value = misDatosN.Nuuid(XmlFile);
                            var z = ws1.Application.ActiveCell.Offset[0, 2];
                            z.Value = misDatosN.Ncpostal(XmlFile);
                            var s = ws1.Application.ActiveCell.Offset[0, 3];
                            s.Value = misDatosN.Nfecha(XmlFile);
                            var f1 = ws1.Application.ActiveCell.Offset[0, 4];
                            f1.FormulaLocal = "=TEXTO(EXTRAE(D" + r + ",6,2),0)";
                            var f2 = ws1.Application.ActiveCell.Offset[0, 5];
                            f2.Value = misDatosN.Nfolio(XmlFile);
                            var f3 = ws1.Application.ActiveCell.Offset[0, 6];
                            f3.Value = misDatosN.Ntipo(XmlFile);




                            if (ws1.Application.ActiveCell.Offset[0, 6].Value == "N") 
                            {                                    
                                var f4 = ws1.Application.ActiveCell.Offset[0, 7];
                                f4.Value = misDatosN.Nrfcr(XmlFile);
                                var f5 = ws1.Application.ActiveCell.Offset[0, 8];
                                f5.Value = misDatosN.Nnombrer(XmlFile);
                                var f6 = ws1.Application.ActiveCell.Offset[0, 9];
                                f6.Value = misDatosN.Nstotal(XmlFile);
                                var f7 = ws1.Application.ActiveCell.Offset[0, 10];
                                f7.Value = misDatosN.Ntgravado(XmlFile);
                                var f8 = ws1.Application.ActiveCell.Offset[0, 11];
                                f8.Value = misDatosN.Ntexento(XmlFile);
                                var f9 = ws1.Application.ActiveCell.Offset[0, 12];
                                f9.Value = misDatosN.NP001g(XmlFile);
                                var f10 = ws1.Application.ActiveCell.Offset[0, 13];
                                f10.Value = misDatosN.NP001e(XmlFile);
                                var f11 = ws1.Application.ActiveCell.Offset[0, 14];
                                f11.Value = misDatosN.NP002g(XmlFile);
                                var f12 = ws1.Application.ActiveCell.Offset[0, 15];
                                f12.Value = misDatosN.NP002e(XmlFile);
                                var f13 = ws1.Application.ActiveCell.Offset[0, 16];
                                f13.Value = misDatosN.NP003g(XmlFile);
                                var f14 = ws1.Application.ActiveCell.Offset[0, 17];
                                f14.Value = misDatosN.NP003e(XmlFile);                                   
                                var f15 = ws1.Application.ActiveCell.Offset[0, 18];
                                f15.Value = misDatosN.NP021g(XmlFile);
                                var f16 = ws1.Application.ActiveCell.Offset[0, 19];
                                f16.Value = misDatosN.NP021e(XmlFile);
                                var f17 = ws1.Application.ActiveCell.Offset[0, 20];
                                f17.Value = misDatosN.NP023g(XmlFile);
                                var f18 = ws1.Application.ActiveCell.Offset[0, 21];
                                f18.Value = misDatosN.NP023e(XmlFile);
                                var f19 = ws1.Application.ActiveCell.Offset[0, 22];
                                f19.Value = misDatosN.NP028g(XmlFile);
                                var f20 = ws1.Application.ActiveCell.Offset[0, 23];
                                f20.Value = misDatosN.NP028e(XmlFile);
                                var f21 = ws1.Application.ActiveCell.Offset[0, 24];
                                f21.Value = misDatosN.NP029g(XmlFile);
                                var f22 = ws1.Application.ActiveCell.Offset[0, 25];
                                f22.Value = misDatosN.NP029e(XmlFile);
                                var f23 = ws1.Application.ActiveCell.Offset[0, 26];
                                f23.Value = misDatosN.NP046g(XmlFile);
                                var f24 = ws1.Application.ActiveCell.Offset[0, 27];
                                f24.Value = misDatosN.NP046e(XmlFile);
                                var f25 = ws1.Application.ActiveCell.Offset[0, 28];
                                f25.Value = misDatosN.NP050g(XmlFile);
                                var f26 = ws1.Application.ActiveCell.Offset[0, 29];
                                f26.Value = misDatosN.NP050e(XmlFile);
                                var f27 = ws1.Application.ActiveCell.Offset[0, 30];
                                f27.Value = misDatosN.Ndesc(XmlFile);
                                var f28 = ws1.Application.ActiveCell.Offset[0, 31];
                                f28.Value = misDatosN.ND002(XmlFile);
                                var f29 = ws1.Application.ActiveCell.Offset[0, 32];
                                f29.Value = misDatosN.ND001(XmlFile);
                                var f30 = ws1.Application.ActiveCell.Offset[0, 33];
                                f30.Value = misDatosN.ND004(XmlFile);
                                var f31 = ws1.Application.ActiveCell.Offset[0, 34];
                                f31.Value = misDatosN.ND010(XmlFile);
                                var f32 = ws1.Application.ActiveCell.Offset[0, 35];
                                f32.Value = misDatosN.ND011(XmlFile);
                                var f33 = ws1.Application.ActiveCell.Offset[0, 36];
                                f33.Value = misDatosN.ND009(XmlFile);
                                var f34 = ws1.Application.ActiveCell.Offset[0, 37];
                                f34.Value = misDatosN.ND007(XmlFile);
                                var f35 = ws1.Application.ActiveCell.Offset[0, 38];
                                f35.Value = misDatosN.Ntotal(XmlFile);
                                var f36 = ws1.Application.ActiveCell.Offset[0, 39];
                                f36.Value = misDatosN.Nrfce(XmlFile);
                                var f37 = ws1.Application.ActiveCell.Offset[0, 40];
                                f37.Value = misDatosN.Nversion(XmlFile);
                                var f38 = ws1.Application.ActiveCell.Offset[0, 41];
                                f38.Value = misDatosN.NSubsidio(XmlFile);

                                var f39 = ws1.Application.ActiveCell.Offset[0, 42];
                                f39.FormulaLocal = "=FECHA(IZQUIERDA(D" + r + ",4),EXTRAE(D" + r + ",6,2),EXTRAE(D" + r + ",9,2))";
                            }
                            else
                            {                                    
                                var deleterow = ws1.Application.ActiveCell;
                                deleterow.EntireRow.Delete();
                                var mover = ws1.Application.ActiveCell.Offset[-1, 0];
                                mover.Select();
                            }                                
                        }

                    }
                    catch (Exception ex)
                    {
                        if (NombreHoja == "CFDIE" || NombreHoja == "CFDIR" || NombreHoja == "CFDIC")
                        {                            
                              var r = ws1.Application.ActiveCell.Row;
                              String str_r = Convert.ToString(r);
                              var f = ws1.Application.Range["A" + str_r.ToString()].Value;                              
                              var y = ws1.Application.ActiveCell.Offset[0, 1];
                              y.Value = misDatos4.nFecha(XmlFile);
                              var z = ws1.Application.ActiveCell.Offset[0, 2];
                              z.Value = misDatos4.nFolio(XmlFile);

                            if (NombreHoja == "CFDIC")
                            {
                                var s = ws1.Application.ActiveCell.Offset[0, 3];
                                s.Value = misDatos4.nRfcr(XmlFile);
                                var w = ws1.Application.ActiveCell.Offset[0, 4];
                                w.Value = misDatos4.nNombrer(XmlFile);
                                var v = ws1.Application.ActiveCell.Offset[0, 5];
                                v.Value = misDatos4.nTipoc(XmlFile);
                                var f1 = ws1.Application.ActiveCell.Offset[0, 6];
                                f1.Value = misDatos4.nFP(XmlFile);
                                var f2 = ws1.Application.ActiveCell.Offset[0, 7];
                                f2.Value = misDatos4.nMP(XmlFile);
                                var f3 = ws1.Application.ActiveCell.Offset[0, 8];
                                f3.Value = misDatos4.nMoneda(XmlFile);
                                var f4 = ws1.Application.ActiveCell.Offset[0, 9];
                                f4.Value = misDatos4.NTcambio(XmlFile);
                                var f5 = ws1.Application.ActiveCell.Offset[0, 10];
                                f5.Value = misDatos4.nTotal(XmlFile);
                                var f6 = ws1.Application.ActiveCell.Offset[0, 11];
                                f6.Value = misDatos4.nUuid(XmlFile);
                            }
                            else if (NombreHoja == "CFDIR")
                            {
                                var x = ws1.Application.ActiveCell.Offset[0, 3];
                                x.Value = misDatos4.nRfce(XmlFile);
                                var f7 = ws1.Application.ActiveCell.Offset[0, 4];
                                f7.Value = misDatos4.nNombree(XmlFile);
                            }
                            else
                            {                                
                                var ww7 = ws1.Application.ActiveCell.Offset[0, 3];
                                ww7.Value = misDatos4.nRfcr(XmlFile);
                                var f8 = ws1.Application.ActiveCell.Offset[0, 4];
                                f8.Value = misDatos4.nNombrer(XmlFile);
                            }

                            if (NombreHoja != "CFDIC")                            
                            {
                                var f9 = ws1.Application.ActiveCell.Offset[0, 5];
                                f9.Value = misDatos4.nTipoc(XmlFile);
                                var f10 = ws1.Application.ActiveCell.Offset[0, 6];
                                f10.Value = misDatos4.nFP(XmlFile);
                                var f11 = ws1.Application.ActiveCell.Offset[0, 7];
                                f11.Value = misDatos4.nMP(XmlFile);
                                var f12 = ws1.Application.ActiveCell.Offset[0, 8];
                                f12.Value = misDatos4.nMoneda(XmlFile);
                                var f13 = ws1.Application.ActiveCell.Offset[0, 9];
                                f13.Value = misDatos4.NTcambio(XmlFile);
                                var f14 = ws1.Application.ActiveCell.Offset[0, 10];
                                f14.Value = misDatos4.nTotal(XmlFile);

                                var f15 = ws1.Application.ActiveCell.Offset[0, 11];
                                f15.FormulaLocal = "=SI(H" + r + "=\"PUE\",K" + r + ",0)";
                                
                                if (ws1.Application.ActiveCell.Offset[0, 11].Value == 0)

                                {
                                    ws1.Application.ActiveCell.Offset[0, 11].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                    ws1.Application.ActiveCell.Offset[0, 11].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                    ws1.Application.ActiveCell.Offset[0, 11].Locked = false;
                                }                                    

                                ws1.Application.ActiveCell.Offset[0, 12].Borders.LineStyle = excel.XlLineStyle.xlDot;
                                ws1.Application.ActiveCell.Offset[0, 12].Interior.Color = excel.XlRgbColor.rgbLightGreen;
                                excel.Range f21 = ws1.Application.ActiveCell.Offset[0, 13];
                                f21.FormulaLocal = "= TRUNCAR(SI.ERROR(L" + r + "/K" + r + ",0),2)";

                                var f16 = ws1.Application.ActiveCell.Offset[0, 14];
                                f16.FormulaLocal = "=(" + misDatos4.nSubtotal(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f17 = ws1.Application.ActiveCell.Offset[0, 15];
                                f17.FormulaLocal = "=(" + misDatos4.nTtras(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f18 = ws1.Application.ActiveCell.Offset[0, 16];
                                f18.FormulaLocal = "=(" + misDatos4.nRisr(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f19 = ws1.Application.ActiveCell.Offset[0, 17];
                                f19.FormulaLocal = "=(" + misDatos4.nRiva(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f20 = ws1.Application.ActiveCell.Offset[0, 18];
                                f20.Value = misDatos4.nUso(XmlFile);
                                var f22 = ws1.Application.ActiveCell.Offset[0, 19];
                                f22.FormulaLocal = "=(" + misDatos4.nBte(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f23 = ws1.Application.ActiveCell.Offset[0, 20];
                                f23.FormulaLocal = "=(" + misDatos4.nBt0(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f24 = ws1.Application.ActiveCell.Offset[0, 21];
                                f24.FormulaLocal = "=(" + misDatos4.nBt8(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f25 = ws1.Application.ActiveCell.Offset[0, 22];
                                f25.FormulaLocal = "=(" + misDatos4.nBt16(XmlFile) + "*N" + r + ")*J" + r + "";
                                var f26 = ws1.Application.ActiveCell.Offset[0, 23];
                                f26.FormulaLocal = "=U" + r + "+V" + r + "+W" + r + "";
                                var f27 = ws1.Application.ActiveCell.Offset[0, 24];
                                f27.Value = misDatos4.nFechaT(XmlFile);
                                var f28 = ws1.Application.ActiveCell.Offset[0, 25];
                                f28.Value = misDatos4.nRegimen(XmlFile);
                                var f29 = ws1.Application.ActiveCell.Offset[0, 26];
                                f29.Value = misDatos4.nVersion(XmlFile);
                                var f30 = ws1.Application.ActiveCell.Offset[0, 27];
                                f30.FormulaLocal = "=FECHA(IZQUIERDA(B" + r + ",4),EXTRAE(B" + r + ",6,2),EXTRAE(B" + r + ",9,2))";
                                var f31 = ws1.Application.ActiveCell.Offset[0, 28];
                                f31.Value = misDatos4.nUuid(XmlFile);

                                if (ws1.Application.ActiveCell.Offset[0, 5].Value == "N")
                                {
                                    var deleterow = ws1.Application.ActiveCell;
                                    deleterow.EntireRow.Delete();
                                    var mover = ws1.Application.ActiveCell.Offset[-1, 0];
                                    mover.Select();
                                }
                            }
                        }
                           

                        else if (NombreHoja == "CFDIN")
                        {
                            var r = ws1.Application.ActiveCell.Row;
                            String str_r = Convert.ToString(r);
                            var f = ws1.Application.Range["A" + str_r.ToString()].Value;
                            var y = ws1.Application.ActiveCell.Offset[0, 1];
                            y.Value = misDatosN4.Nuuid(XmlFile);
                            var z = ws1.Application.ActiveCell.Offset[0, 2];
                            z.Value = misDatosN4.Ncpostal(XmlFile);
                            var s = ws1.Application.ActiveCell.Offset[0, 3];
                            s.Value = misDatosN4.Nfecha(XmlFile);
                            var f1 = ws1.Application.ActiveCell.Offset[0, 4];
                            f1.FormulaLocal = "=TEXTO(EXTRAE(D" + r + ",6,2),0)";
                            var f2 = ws1.Application.ActiveCell.Offset[0, 5];
                            f2.Value = misDatosN4.Nfolio(XmlFile);
                            var f3 = ws1.Application.ActiveCell.Offset[0, 6];
                            f3.Value = misDatosN4.Ntipo(XmlFile);

                            if (ws1.Application.ActiveCell.Offset[0, 6].Value == "N")
                            {
                                var f4 = ws1.Application.ActiveCell.Offset[0, 7];
                                f4.Value = misDatosN4.Nrfcr(XmlFile);
                                var f5 = ws1.Application.ActiveCell.Offset[0, 8];
                                f5.Value = misDatosN4.Nnombrer(XmlFile);
                                var f6 = ws1.Application.ActiveCell.Offset[0, 9];
                                f6.Value = misDatosN4.Nstotal(XmlFile);
                                var f7 = ws1.Application.ActiveCell.Offset[0, 10];
                                f7.Value = misDatosN4.Ntgravado(XmlFile);
                                var f8 = ws1.Application.ActiveCell.Offset[0, 11];
                                f8.Value = misDatosN4.Ntexento(XmlFile);
                                var f9 = ws1.Application.ActiveCell.Offset[0, 12];
                                f9.Value = misDatosN4.NP001g(XmlFile);
                                var f10 = ws1.Application.ActiveCell.Offset[0, 13];
                                f10.Value = misDatosN4.NP001e(XmlFile);
                                var f11 = ws1.Application.ActiveCell.Offset[0, 14];
                                f11.Value = misDatosN4.NP002g(XmlFile);
                                var f12 = ws1.Application.ActiveCell.Offset[0, 15];
                                f12.Value = misDatosN4.NP002e(XmlFile);
                                var f13 = ws1.Application.ActiveCell.Offset[0, 16];
                                f13.Value = misDatosN4.NP003g(XmlFile);
                                var f14 = ws1.Application.ActiveCell.Offset[0, 17];
                                f14.Value = misDatosN4.NP003e(XmlFile);
                                var f15 = ws1.Application.ActiveCell.Offset[0, 18];
                                f15.Value = misDatosN4.NP021g(XmlFile);
                                var f16 = ws1.Application.ActiveCell.Offset[0, 19];
                                f16.Value = misDatosN4.NP021e(XmlFile);
                                var f17 = ws1.Application.ActiveCell.Offset[0, 20];
                                f17.Value = misDatosN4.NP023g(XmlFile);
                                var f18 = ws1.Application.ActiveCell.Offset[0, 21];
                                f18.Value = misDatosN4.NP023e(XmlFile);
                                var f19 = ws1.Application.ActiveCell.Offset[0, 22];
                                f19.Value = misDatosN4.NP028g(XmlFile);
                                var f20 = ws1.Application.ActiveCell.Offset[0, 23];
                                f20.Value = misDatosN4.NP028e(XmlFile);
                                var f21 = ws1.Application.ActiveCell.Offset[0, 24];
                                f21.Value = misDatosN4.NP029g(XmlFile);
                                var f22 = ws1.Application.ActiveCell.Offset[0, 25];
                                f22.Value = misDatosN4.NP029e(XmlFile);
                                var f23 = ws1.Application.ActiveCell.Offset[0, 26];
                                f23.Value = misDatosN4.NP046g(XmlFile);
                                var f24 = ws1.Application.ActiveCell.Offset[0, 27];
                                f24.Value = misDatosN4.NP046e(XmlFile);
                                var f25 = ws1.Application.ActiveCell.Offset[0, 28];
                                f25.Value = misDatosN4.NP050g(XmlFile);
                                var f26 = ws1.Application.ActiveCell.Offset[0, 29];
                                f26.Value = misDatosN4.NP050e(XmlFile);
                                var f27 = ws1.Application.ActiveCell.Offset[0, 30];
                                f27.Value = misDatosN4.Ndesc(XmlFile);
                                var f28 = ws1.Application.ActiveCell.Offset[0, 31];
                                f28.Value = misDatosN4.ND002(XmlFile);
                                var f29 = ws1.Application.ActiveCell.Offset[0, 32];
                                f29.Value = misDatosN4.ND001(XmlFile);
                                var f30 = ws1.Application.ActiveCell.Offset[0, 33];
                                f30.Value = misDatosN4.ND004(XmlFile);
                                var f31 = ws1.Application.ActiveCell.Offset[0, 34];
                                f31.Value = misDatosN4.ND010(XmlFile);
                                var f32 = ws1.Application.ActiveCell.Offset[0, 35];
                                f32.Value = misDatosN4.ND011(XmlFile);
                                var f33 = ws1.Application.ActiveCell.Offset[0, 36];
                                f33.Value = misDatosN4.ND009(XmlFile);
                                var f34 = ws1.Application.ActiveCell.Offset[0, 37];
                                f34.Value = misDatosN4.ND007(XmlFile);
                                var f35 = ws1.Application.ActiveCell.Offset[0, 38];
                                f35.Value = misDatosN4.Ntotal(XmlFile);
                                var f36 = ws1.Application.ActiveCell.Offset[0, 39];
                                f36.Value = misDatosN4.Nrfce(XmlFile);
                                var f37 = ws1.Application.ActiveCell.Offset[0, 40];
                                f37.Value = misDatosN4.Nversion(XmlFile);
                                var f38 = ws1.Application.ActiveCell.Offset[0, 41];
                                f38.Value = misDatosN4.NSubsidio(XmlFile);

                                var f39 = ws1.Application.ActiveCell.Offset[0, 42];
                                f39.FormulaLocal = "=FECHA(IZQUIERDA(D" + r + ",4),EXTRAE(D" + r + ",6,2),EXTRAE(D" + r + ",9,2))";
                            }
                            else
                            {
                                var deleterow = ws1.Application.ActiveCell;
                                deleterow.EntireRow.Delete();
                                var mover = ws1.Application.ActiveCell.Offset[-1, 0];
                                mover.Select();
                            }
                        }
                    }
                }
                MessageBox.Show("INFORMACION DESPLEGADA EN FORMATO EXCEL", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                ws1.Protect(4954);
            }
        }
    }
}
