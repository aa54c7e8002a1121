/*
 * Turns applicant and organisation data into certificate requests, either through the form or in a
 * batch run started from the command line. The constructor reads /mode and /path. For each .xls,
 * .xlsx or .xml file, Launch_Forms loads the data into the form's own controls, normalises it,
 * runs Check_Step_2, Check_Step_3 and Check_Step_4, and then calls print_pdf, Gen_key or both. The
 * controls are the shared state: the steps read and write their Text, so an application must be
 * loaded and normalised before it is checked and turned into a request. Gen_key builds the subject
 * string with MakeSubjectDN and passes it to MakeRequest_7 or MakeRequest_XP, depending on the
 * Windows major version. It then saves the returned request text to a .req file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using CERTENROLLLib;
using System.Text.RegularExpressions;
using XENROLLLib;

namespace ReqestGen
{
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Command-line arguments as passed in; the constructor works from its own parameter, not
        /// from this field.
        /// </summary>
        private string[] args;

        private System.ComponentModel.IContainer components;

        private global::System.Windows.Forms.PrintDialog printDialog1;

        private global::System.Windows.Forms.Button button1;

        private global::System.Windows.Forms.TabControl tabControl1;

        private global::System.Windows.Forms.TabPage tabPage1;

        private global::System.Windows.Forms.TabPage tabPage2;

        private global::System.Windows.Forms.Label label1;

        private global::System.Windows.Forms.ComboBox comboBoxSubuect;

        private global::System.Windows.Forms.Label label4;

        private global::System.Windows.Forms.Button button2;

        private global::System.Windows.Forms.Label label3;
        
        private global::System.Windows.Forms.Label label2;

        private global::System.Windows.Forms.Label label5;

        private global::System.Windows.Forms.CheckedListBox checkedListBoxOID;

        private global::System.Windows.Forms.Button button3;

        private global::System.Windows.Forms.TabPage tabPage3;

        private global::System.Windows.Forms.GroupBox groupBox4;

        private global::System.Windows.Forms.Label label23;

        private global::System.Windows.Forms.MaskedTextBox maskedTextBoxOGRN;

        private global::System.Windows.Forms.MaskedTextBox maskedTextBoxINN;

        private global::System.Windows.Forms.TextBox textBoxDover;

        private global::System.Windows.Forms.TextBox textBoxFIO_Dir_V;

        private global::System.Windows.Forms.ComboBox comboxRegion;

        private global::System.Windows.Forms.TextBox textBoxFIO_Dir_I;

        private global::System.Windows.Forms.TextBox textBoxPostDir_V;

        private global::System.Windows.Forms.TextBox textBoxPostDir_I;

        private global::System.Windows.Forms.TextBox textBoxAddress;

        private global::System.Windows.Forms.TextBox textBoxCity;

        private global::System.Windows.Forms.TextBox textBoxOrg_V;

        private global::System.Windows.Forms.Label label22;

        private global::System.Windows.Forms.Label label20;

        private global::System.Windows.Forms.Label label18;

        private global::System.Windows.Forms.Label label17;

        private global::System.Windows.Forms.Label label16;

        private global::System.Windows.Forms.Label label15;

        private global::System.Windows.Forms.Label label14;

        private global::System.Windows.Forms.Label label24;

        private global::System.Windows.Forms.TabPage tabPage4;

        private global::System.Windows.Forms.MaskedTextBox maskedTextBoxSNILS;

        private global::System.Windows.Forms.TextBox textBoxCodeWord;

        private global::System.Windows.Forms.TextBox textBoxEmail;

        private global::System.Windows.Forms.TextBox textBoxPost_V;

        private global::System.Windows.Forms.TextBox textBoxPost_I;

        private global::System.Windows.Forms.TextBox textBoxOU;

        private global::System.Windows.Forms.Label label10;

        private global::System.Windows.Forms.Label label8;

        private global::System.Windows.Forms.Label label7;

        private global::System.Windows.Forms.Label label12;

        private global::System.Windows.Forms.DateTimePicker dateTimePickerWhenGiveP;

        private global::System.Windows.Forms.MaskedTextBox maskedTextBoxSerialNumberP;

        private global::System.Windows.Forms.TextBox textBoxWhoGiveP;

        private global::System.Windows.Forms.Label label25;

        private global::System.Windows.Forms.Label label29;

        private global::System.Windows.Forms.Label label28;

        private global::System.Windows.Forms.GroupBox groupBox1;

        private global::System.Windows.Forms.TextBox textBoxFIO_V;

        private global::System.Windows.Forms.TextBox textBoxFIO_I;

        private global::System.Windows.Forms.Label label27;

        private global::System.Windows.Forms.TabPage tabPage5;

        private global::System.Windows.Forms.Button button4;

        private global::System.Windows.Forms.Label label21;

        private global::System.Windows.Forms.Label label13;

        private global::System.Windows.Forms.Label label19;

        private global::System.Windows.Forms.Label label30;

        private global::System.Windows.Forms.Label label6;

        private global::System.Windows.Forms.Button button5;

        private global::System.Windows.Forms.Label label11;

        private global::System.Windows.Forms.Label label9;

        private global::System.Windows.Forms.Label label26;

        private global::System.Windows.Forms.Label label31;

        private global::System.Windows.Forms.Label label32;

        private global::System.Windows.Forms.Button button8;

        private global::System.Windows.Forms.Button button7;

        private global::System.Windows.Forms.Button button6;

        private global::System.Windows.Forms.Label label33;

        private global::System.Windows.Forms.Label label34;

        private global::System.Windows.Forms.Label label35;

        private global::System.Windows.Forms.Label label36;

        private global::System.Windows.Forms.TextBox textBox1;

        private global::System.Windows.Forms.Label labelAlertZayv;

        private global::System.Windows.Forms.Label labelAlertOrg;

        private global::System.Windows.Forms.Button button9;

        private global::System.Windows.Forms.Label label37;

        private global::System.Windows.Forms.TextBox textBoxPasportAddress;

        private global::System.Windows.Forms.Label label38;

        private global::System.Windows.Forms.RichTextBox richTextBox1;

        private global::System.Windows.Forms.ToolTip toolTip1;

        private global::System.Windows.Forms.Label label45;

        private global::System.Windows.Forms.Label label43;

        private global::System.Windows.Forms.Label label42;

        private global::System.Windows.Forms.Label label41;

        private global::System.Windows.Forms.Label label40;

        private global::System.Windows.Forms.TextBox textBoxNomKv;

        private global::System.Windows.Forms.TextBox textBoxNomS;

        private global::System.Windows.Forms.TextBox textBoxNomD;

        private global::System.Windows.Forms.TextBox textBoxStreet;

        private global::System.Windows.Forms.TextBox textBoxNas;

        private global::System.Windows.Forms.TextBox textBoxRayon;

        private global::System.Windows.Forms.TextBox textBoxObl;

        private global::System.Windows.Forms.Label label39;

        private global::System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// A combo box despite its name. Its Text carries the organisation name into the CN and O
        /// parts of the subject, and Launch_Forms clears its drop-down items for one of the two
        /// known subjects.
        /// </summary>
        protected internal System.Windows.Forms.ComboBox textBoxOrg_I;
        private System.Windows.Forms.Button button10;


        /// <summary>
        /// With arguments, the form is never shown: the given file or folder is processed and the
        /// process ends with Environment.Exit(0). Without arguments, the constructor only loads
        /// settings.xml from the program folder when that file exists.
        /// </summary>
        public Form1(string[] args)
        {
            this.args = args;
           
            // The controls must exist before any batch step, because Launch_Forms and the checks
            // work through their Text properties.
            InitializeComponent();
            //выполняем обработку ключей командной строки, если они есть
            if (args.Length > 0)
            {
                // 0 is PDF only, 1 is key only and 2 is both; without a /mode key, both are
                // produced.
                int mode = 2;    //режим работы программы
                string path = "";   //путь к файлам
                // Arguments are read as key/value pairs, so "/mode key /path C:\in" takes two
                // passes of the loop, with i = 0 and i = 2.
                for (int i = 0; i < args.Length; i += 2)
                {
                    // A key given without its value makes args[i + 1] throw
                    // IndexOutOfRangeException, which lands in the catch below and shows the usage
                    // text.
                    try
                    {
                        if (args[i] == "/mode")
                        {

                            // Values are compared case-sensitively, so "PDF" gets the usage
                            // message.
                            if (args[i + 1] == "pdf") mode = 0;
                            else if (args[i + 1] == "key") mode = 1;
                            else if (args[i + 1] == "both") mode = 2;
                            else
                            {
                                MessageBox.Show("ИСПОЛЬЗОВАНИЕ: requestgen.exe  /mode [pdf|key|both] | /path [Полный путь к файлу|Полный путь к папке]");
                                Environment.Exit(0);
                            }
                        }
                        else if (args[i] == "/path")
                        {
                            path = args[i + 1];
                        }
                        else
                        {
                            // Any key other than /mode or /path, including a value out of place,
                            // ends the program after the usage message.
                            MessageBox.Show("ИСПОЛЬЗОВАНИЕ: requestgen.exe  /mode [pdf|key|both] | /path [Полный путь к файлу|Полный путь к папке]");
                            Environment.Exit(0);

                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("ИСПОЛЬЗОВАНИЕ: requestgen.exe  /mode [pdf|key|both] | /path [Полный путь к файлу|Полный путь к папке]");
                        Environment.Exit(0);
                    }

                }
                //обработка и создание заявок и файлов запросов
                if (path == "")
                {
                    // Without a path there is nothing to process, so the run stops here.
                    MessageBox.Show("ИСПОЛЬЗОВАНИЕ: requestgen.exe  /mode [pdf|key|both] | /path [Полный путь к файлу|Полный путь к папке]");
                    Environment.Exit(0);
                }
                // The log takes its name from the last part of the path: "C:\in\a.xlsx" logs to
                // a.xlsx_import.log and the folder "C:\in" logs to in_import.log, both in the
                // program folder.
                System.IO.FileInfo info = new System.IO.FileInfo(path);
                // A path that is neither an existing file nor an existing folder skips both
                // branches, and the process exits without writing a log.
                if (System.IO.File.Exists(path))    //если путь до файла
                {
                    // A new StreamWriter on this path replaces any log of the same name from an
                    // earlier run.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(AppDomain.CurrentDomain.BaseDirectory+info.Name+"_import.log"))
                    {
                        Launch_Forms(mode, path, sw);
                        sw.Flush();
                    }
                }
                else if (System.IO.Directory.Exists(path))  //если путь до папки
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(AppDomain.CurrentDomain.BaseDirectory + info.Name + "_import.log"))
                    {
                        // Only the folder's own files are taken, not subfolders. Files whose
                        // extension Launch_Forms does not know leave no trace in the log.
                        string[] files = System.IO.Directory.GetFiles(path, "*.*", System.IO.SearchOption.TopDirectoryOnly);
                        foreach (string s in files)
                        {
                            // Files are handled one after another, in the order GetFiles returns
                            // them, all writing to the same log.
                            Launch_Forms(mode, s, sw);
                        }
                        sw.Flush();
                    }
                }
                // Reached after any batch run, so the window never opens when arguments are given.
                Environment.Exit(0);
            }


            // settings.xml is looked for in the program folder, whatever the working directory is.
            if(System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory+"settings.xml")) LoadData_Org(AppDomain.CurrentDomain.BaseDirectory+"settings.xml");

           
        }
        /// <summary>
        /// Empties the applicant and organisation fields and the OID list. The passport issue date
        /// is set to today instead, since a date picker always holds a date. Launch_Forms calls
        /// this once before the first row, not once per row.
        /// </summary>
        private void clear_all()
        {
            checkedListBoxOID.Items.Clear();
            //FIO_I
            textBoxFIO_I.Text = "";
            
            //Post_I
            textBoxPost_I.Text = "";
           
            //OU
            textBoxOU.Text = "";
            
            //Email
            textBoxEmail.Text = "";
           
            //CodeWord
            textBoxCodeWord.Text = "";
            
            //Serial Number Pasport
            maskedTextBoxSerialNumberP.Text = "";
           
            
            //When give
            dateTimePickerWhenGiveP.Text = DateTime.Now.ToString("dd.MM.yyyy");

            //Who Give Pasport
            textBoxWhoGiveP.Text = "";
            
            
            //Obl
            textBoxObl.Text = "";
           
            //Rayon
            textBoxRayon.Text = "";

            //Nas_Pyct
            textBoxNas.Text = "";

            //Street
            textBoxStreet.Text = "";

            //Nomer doma
            textBoxNomD.Text = "";

            //Nomer stroeniya
            textBoxNomS.Text = "";

            //Nomer kvart
            textBoxNomKv.Text = "";

            
            //Snils
            maskedTextBoxSNILS.Text = "";

            //Name Org
            textBoxOrg_I.Text = "";
            
            //Post Dir
            textBoxPostDir_I.Text = "";

            //Post Dir v
            textBoxPostDir_V.Text = "";
           
            //FIO Dir
            textBoxFIO_Dir_I.Text = "";

            //FIO Dir v
            textBoxFIO_Dir_V.Text = "";

            //Doverka
            textBoxDover.Text = "";

            //Region
            comboxRegion.Text = "";

            //City
            textBoxCity.Text = "";

            //Adress
            textBoxAddress.Text = "";

            
            //INN
            maskedTextBoxINN.Text = "";

            
            //OGRN
            maskedTextBoxOGRN.Text = "";
        }
        /// <summary>
        /// Handles one file of a batch run. A workbook gives one application per worksheet row and
        /// an .xml file gives one application; other extensions are ignored. Each application is
        /// written into the controls, normalised and checked, and on success it is passed on
        /// according to mode, with its outcome logged to sw between two marker lines.
        /// </summary>
        private void Launch_Forms(int mode, string path,System.IO.StreamWriter sw)
        {

            System.IO.FileInfo info = new System.IO.FileInfo(path);
            // The extension test is case-sensitive, so "A.XLSX" is skipped.
            if (info.Extension == ".xls"||info.Extension==".xlsx")
            {
                
                int iRow=0;
                
                // Excel must be installed for interop to start it; it is quit in the finally
                // below.
                Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // The third argument opens the workbook read-only.
                Microsoft.Office.Interop.Excel.Workbook workBook = app.Workbooks.Open(path, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                try
                {
               
                    // Only the first worksheet is read.
                    Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);
                    Microsoft.Office.Interop.Excel.Range range = workSheet.UsedRange;
                    // The used range comes back as a 1-based two-dimensional array indexed by row
                    // and then column, which is why the indexes below start at 1 and empty cells
                    // read as null.
                    Array Values = (Array)range.get_Value(Microsoft.Office.Interop.Excel.XlRangeValueDataType.xlRangeValueDefault);
                
                    //если xls файл, то мы получаем заявки из 1 файла
                    clear_all();
                    // Row 1 is a header, so data starts at row 2. The columns are: 1 subject, 2
                    // full name, 5 e-mail, 6 code word, 7 to 9 passport, 10 to 16 address parts,
                    // 17 SNILS, 18 OID items, and 19 to 29 organisation data; columns 3 and 4 are
                    // not read.
                    for (iRow = 2; iRow <= range.Rows.Count; iRow++)
                    {
                        //тип - выбор тематического раздела
                        string s_tmp = Values.GetValue(iRow, 1) != null ? Values.GetValue(iRow, 1).ToString() : "";
                        // Column 1 selects the subject. Only the two subject texts tested below
                        // give the OID list any items; any other text leaves it empty, so column
                        // 18 can check nothing.
                        comboBoxSubuect.Text = s_tmp;
                        // Clearing on every row stops one row's items and check marks from
                        // carrying over to the next.
                        checkedListBoxOID.Items.Clear();
                        if (comboBoxSubuect.Text == "Сотрудники ФГБУ ФКП Росреестра и его филиалов")
                        {
                            checkedListBoxOID.Items.Add("Защищенная электронная почта");
                            checkedListBoxOID.Items.Add("Формирование документов как результата оказания услуги со стороны органов кадастрового учета");
                        }
                        if (comboBoxSubuect.Text == "Сотрудники Росреестра и его территориальных органов")
                        {
                            checkedListBoxOID.Items.Add("Защищенная электронная почта");
                            checkedListBoxOID.Items.Add("Формирование документов как результата оказания услуги со стороны органов регистрации прав");
                
                            // For this subject the organisation combo box loses its drop-down
                            // items, but its Text is still set from column 19 below.
                            textBoxOrg_I.Items.Clear();
                        }

                        //FIO_I
                        textBoxFIO_I.Text = Values.GetValue(iRow, 2) != null ? Values.GetValue(iRow, 2).ToString() : "";
                    

                        //Email
                        textBoxEmail.Text = Values.GetValue(iRow, 5) != null ? Values.GetValue(iRow, 5).ToString() : "";
                        //CodeWord
                        textBoxCodeWord.Text = Values.GetValue(iRow, 6) != null ? Values.GetValue(iRow, 6).ToString() : "";

                        //Serial Number Pasport
                        maskedTextBoxSerialNumberP.Text = Values.GetValue(iRow, 7) != null ? Values.GetValue(iRow, 7).ToString() : "";

                        //When give
                        dateTimePickerWhenGiveP.Text = Values.GetValue(iRow, 8) != null ? Values.GetValue(iRow, 8).ToString() : "";
                       
                        //Who Give Pasport
                        textBoxWhoGiveP.Text = Values.GetValue(iRow, 9) != null ? Values.GetValue(iRow, 9).ToString() : "";
                    

                        //Obl
                        textBoxObl.Text = Values.GetValue(iRow, 10) !=null ? Values.GetValue(iRow, 10).ToString() : "";

                        //Rayon
                        textBoxRayon.Text =Values.GetValue(iRow, 11) != null ? Values.GetValue(iRow, 11).ToString(): "";

                        //Nas_Pyct
                        textBoxNas.Text = Values.GetValue(iRow, 12) != null ? Values.GetValue(iRow, 12).ToString() : "";

                        //Street
                        textBoxStreet.Text = Values.GetValue(iRow, 13)  != null ? Values.GetValue(iRow, 13).ToString() : "";

                        //Nomer doma
                        textBoxNomD.Text = Values.GetValue(iRow, 14) != null ? Values.GetValue(iRow, 14).ToString() : "";

                        //Nomer stroeniya
                        textBoxNomS.Text = Values.GetValue(iRow, 15) != null ? Values.GetValue(iRow, 15).ToString() : "";

                        //Nomer kvart
                        textBoxNomKv.Text = Values.GetValue(iRow, 16) != null ? Values.GetValue(iRow, 16).ToString() : "";


                        //Snils
                        maskedTextBoxSNILS.Text = Values.GetValue(iRow, 17) != null ? Values.GetValue(iRow, 17).ToString() : "";

                        //Log type
                        s_tmp = Values.GetValue(iRow, 18) != null ? Values.GetValue(iRow, 18).ToString() : "";
                        // Column 18 lists item texts separated by commas. Each entry must equal an
                        // item's text exactly, so in "A, B" the second entry starts with a space
                        // and matches nothing.
                        string[] OIDs = s_tmp.Split(',');
                        for (int j = 0; j < OIDs.Length; j++)
                        {
                            for (int i = 0; i < checkedListBoxOID.Items.Count; i++)
                            {
                                // Every entry is compared with every item, so a repeated entry
                                // only checks the same item again.
                                if (checkedListBoxOID.Items[i].ToString() == OIDs[j])
                                {
                                    checkedListBoxOID.SetItemChecked(i, true);
                                }
                            }
                        }
                        //Name Org
                        textBoxOrg_I.Text = Values.GetValue(iRow, 19) != null ? Values.GetValue(iRow, 19).ToString() : "";
                    
                        //Post Dir
                        textBoxPostDir_I.Text = Values.GetValue(iRow, 20) != null ? Values.GetValue(iRow, 20).ToString() : "";

                        //Post Dir v
                        textBoxPostDir_V.Text = Values.GetValue(iRow, 21) != null ? Values.GetValue(iRow, 21).ToString() : "";

                        //FIO Dir
                        textBoxFIO_Dir_I.Text = Values.GetValue(iRow, 22) != null ? Values.GetValue(iRow, 22).ToString() : "";

                        //FIO Dir v
                        textBoxFIO_Dir_V.Text = Values.GetValue(iRow, 23) != null ? Values.GetValue(iRow, 23).ToString() : "";

                        //Doverka
                        textBoxDover.Text = Values.GetValue(iRow, 24) != null ? Values.GetValue(iRow, 24).ToString() : "";

                        //Region
                        comboxRegion.Text = Values.GetValue(iRow, 25) != null ? Values.GetValue(iRow, 25).ToString() : "";

                        //City
                        textBoxCity.Text = Values.GetValue(iRow, 26) != null ? Values.GetValue(iRow, 26).ToString() : "";

                        //Adress
                        textBoxAddress.Text = Values.GetValue(iRow, 27) != null ? Values.GetValue(iRow, 27).ToString() : "";

                        //INN
                        maskedTextBoxINN.Text = Values.GetValue(iRow, 28) != null ? Values.GetValue(iRow, 28).ToString() : "";

                        //OGRN
                        maskedTextBoxOGRN.Text = Values.GetValue(iRow, 29) != null ? Values.GetValue(iRow, 29).ToString() : "";

                        // Normalisation comes before the checks, so they see trimmed text and the
                        // INN already padded to 12 characters.
                        NormalizeOrg();
                        NormalizeZayv();

                        // The same marker line is written before and after the row's output, so
                        // each row's errors sit between two matching markers.
                        sw.WriteLine("-------Строка №" + iRow.ToString() + "-------");
                        textBox1.Text = "";
                        // The single | evaluates all three checks even after one fails, so
                        // textBox1 holds whatever every step left there when it is copied into the
                        // log.
                        if (!Check_Step_2()|!Check_Step_3()|!Check_Step_4())
                        {
                            sw.WriteLine("ОШИБКА:");
                            sw.WriteLine(textBox1.Text);

                        }
                         else
                         {
                             // A row that fails the checks produces neither a PDF nor a request.
                             // Gen_key(true) writes the request into the program folder without a
                             // dialog.
                             switch (mode)
                             {
                                 case 0: print_pdf(false); break;
                                 case 1: Gen_key(true); break;
                                 case 2:
                                     // In mode 2 the PDF is produced before the request.
                                     print_pdf(false);
                                     Gen_key(true); break;
                             }
                         }
                         sw.WriteLine("-------Строка №" + iRow.ToString() + "-------");
                    }
                }
                finally
                {
                    // Runs even when a row throws, so the workbook is closed and Excel quit; the
                    // exception still propagates out of Launch_Forms.
                    workBook.Close(true, null, null);
                    app.Quit();
                }
            }
            else if(info.Extension==".xml")
            {
                //если xml файл, то мы получаем заявку из одного файла
                LoadData(info.FullName);

                // The same sequence as for a workbook row, applied to whatever LoadData put into
                // the controls; clear_all is not called first.
                NormalizeOrg();
                NormalizeZayv();
                sw.WriteLine("-------Файл "+info.FullName+"-------");
                textBox1.Text = "";
                // As for workbook rows, the single | runs all three checks before textBox1 is
                // logged.
                if (!Check_Step_2() | !Check_Step_3() | !Check_Step_4())
                {
                    sw.WriteLine("ОШИБКА:");
                    sw.WriteLine(textBox1.Text);

                }
                else
                    {
                        switch (mode)
                        {
                            case 0: print_pdf(false); break;
                            case 1: Gen_key(true); break;
                            case 2:
                                print_pdf(false);
                                Gen_key(true); break;
                        }
                    }
                 
                    // Here the marker lines carry the full file path instead of a row number.
                    sw.WriteLine("-------Файл " + info.FullName + "-------");
            }
        }
        /// <summary>
        /// Moves to the second tab without any check.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage2;
        }

       
        /// <summary>
        /// Builds the X.500 subject string handed to the request builders; every part except
        /// surname and given names is read from the form. Quoted values have each " doubled, so ООО
        /// "А" becomes O="ООО ""А""". The organisation name fills both CN and O, while region, INN,
        /// OGRN and SNILS are written unquoted.
        /// </summary>
        private string MakeSubjectDN(string LastName, string OtherName)
        {
            //Общие поля
            string strOut = "SN=\"" + LastName.Replace("\"", "\"\"") + "\",";
            strOut += "G=\"" + OtherName.Replace("\"", "\"\"") + "\",";
            // STREET takes the organisation address field, not the applicant's address parts.
            strOut += "STREET=\"" + textBoxAddress.Text.Replace("\"", "\"\"") + "\","; 	
            strOut += "CN=\"" + textBoxOrg_I.Text.Replace("\"", "\"\"") + "\",";  
            strOut += "O=\"" + textBoxOrg_I.Text.Replace("\"", "\"\"") + "\",";  
            strOut += "L=\"" + textBoxCity.Text.Replace("\"", "\"\"") + "\",";  
            strOut += "S=" + comboxRegion.Text + ",";       //код региона
            strOut += "C=\"RU\",";                          //единственно допустимое значение
            strOut += "E=\"" + textBoxEmail.Text.Replace("\"", "\"\"") + "\",";
            strOut += "OID.1.2.643.3.131.1.1=" + maskedTextBoxINN.Text + ",";   //ИНН, 1 знак 0 если ИНН физика
            strOut += "OID.1.2.643.100.1=" + maskedTextBoxOGRN.Text + ",";      //ОГРН
            // SNILS is the last part, so the string has no trailing comma.
            strOut += "OID.1.2.643.100.3=" + maskedTextBoxSNILS.Text + "";    //СНИЛС
            return strOut;
        }

        ///НОРМАЛИЗАЦИЯ ЗАПОЛНЕНИЯ ПОЛЕЙ
        private string Normalize_Text(string Text)
        {
            // Trims the ends, removes line breaks and tabs, and replaces each pair of spaces once,
            // so three or four spaces become two. For example, "  ромашка  плюс\r\n" becomes
            // "Ромашка плюс".
            Text = Text.Trim();
            Text = Text.Replace("\r\n", "").Replace("  ", " ").Replace("\t", "");
            if (Text.Length > 0)
            {
                // Only the first character is upper-cased; the rest keep their case.
                Text = Text.Substring(0, 1).Replace(Text[0], char.ToUpper(Text[0])) + Text.Substring(1, Text.Length - 1);
            }
            return Text;
        }

        /// ПРОВЕРКА КОРРЕКТНОСТИ ВВЕДЕННЫХ ДАННЫХ

        /// <summary>
        /// Проверка корректности паспорта
        /// </summary>
        public static bool isValidPasport(string pasport)
        {
            //проверка длины паспорта
            if (pasport.Length == 14)
            {
                // Only the length is tested: exactly 14 characters pass, whatever they are.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Проверка корректности E-mail
        /// </summary>
        public static bool isValidEmail(string inputEmail)
        {
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                  @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                  @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            Regex re = new Regex(strRegex);
            if (re.IsMatch(inputEmail))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Вычисление контрольной суммы для ИНН
        /// </summary>
        /// <param name="n"></param>
        /// <param name="inn"></param>
        /// <returns></returns>
        private static int KontrSumINN(int n, string inn)
        {
            // A weighted checksum over the first n - 1 digits, using the last n - 1 entries of k.
            // So n = 10 uses 2,4,10,3,5,9,4,6,8, n = 11 starts at 7, and n = 12 uses all eleven.
            // For "123456789" the sum is 2+8+30+12+25+54+28+48+72 = 279, and 279 % 11 = 4, so
            // "1234567894" passes.
            int a = 0;
            int[] k = { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 };

            for (int i = 1; i < n; i++)
            {
                // Convert.ToInt32 throws FormatException on a character that is not a digit, and
                // the caller receives it.
                a += Convert.ToInt32(inn.Substring(i - 1, 1)) * k[11 - n + i];
            }

            // A remainder of 10 turns into 0 through the final % 10.
            return (a % 11) % 10;
        }

        // check СНИЛС
        private bool Check_SNILS(string snils)
        {
            // Looks for a run of eleven digits anywhere in the string; the conversion below then
            // needs the whole string to be a number.
            if (!Regex.IsMatch(snils, "[0-9]{11}"))
                return false;

            //если номер слишком маленький
            // Numbers up to 001-001-998 are not checked further and are always rejected.
            if (Convert.ToInt64(snils) <= 1001998) return false;

            // A digit repeated three times in a row within the first nine digits, such as "000" or
            // "777", rejects the number.
            for (int i = 0; i <= 9; i++)
            {
                if (snils.Substring(0, 9).Contains(string.Format("{0}{0}{0}", i)))
                    return false;
            }

            long sum = 0;
            // Digits one to nine are weighted 9 down to 1.
            for (int i = 0; i < 9; i++)
                sum += Convert.ToInt64(snils.Substring(i, 1)) * (9 - i);

            sum %= 101;
            // The sum mod 101 gives 0 to 100, and 100 counts as 0, so the control number is 00 to
            // 99. For example, "112233445" gives 9+8+14+12+15+12+12+8+5 = 95, so "11223344595"
            // passes.
            sum = sum != 100 ? sum : 0;

            // sum / 10 and sum % 10 give a zero-padded pair, so 7 becomes "07". Substring(9) takes
            // everything after the ninth digit, so the string must end in exactly those two
            // characters.
            if (string.Format("{0}{1}", sum / 10, sum % 10) != snils.Substring(9))
                return false;
            return true;
        }
        /// <summary>
        /// Проверка ИНН
        /// </summary>
        /// <param name="inn"></param>
        /// <returns></returns>
        private static bool Check_INN(string inn)
        {
            // Handles 10, 11 and 12 digit values; any other length reaches the last branch and
            // returns false.
            int n = inn.Length;
            // NormalizeOrg pads the INN to 12 characters with leading zeros, so a 12-character
            // value starting with "00" is treated as a padded 10-digit INN: "001234567894" is
            // checked as "1234567894".
            if (n == 12 && inn.Substring(0, 1) == "0" && inn.Substring(1, 1) == "0")
            {
                inn = inn.Substring(2, 10);
                n = 10;
            }
            if (n == 10)
            {
                return (Convert.ToInt32(inn.Substring(9, 1)) == KontrSumINN(10, inn));
            }
            else
                if (n == 11)
                {
                    // An 11-digit value uses weights starting at 7. A 12-digit value without the
                    // "00" prefix falls to the final branch, which compares only its twelfth
                    // digit.
                    return (Convert.ToInt32(inn.Substring(10, 1)) == KontrSumINN(11, inn));
                }
                else
                    return (n == 12 && Convert.ToInt32(inn.Substring(11, 1)) == KontrSumINN(12, inn));
        }

        /// <summary>
        /// Проверка ОГРН
        /// </summary>
        /// <param name="OGRNstring"></param>
        /// <returns></returns>
        private bool Check_OGRN(string OGRNstring)
        {
            // Anything that does not parse as an Int64, such as text with letters, fails before
            // its length is looked at.
            long OGRNlong = 0;
            try
            {
                OGRNlong = Int64.Parse(OGRNstring);
            }
            catch
            {
                return (false);
            }
            // Lengths other than 13 or 15 fail; a 13-digit value is checked mod 11 and a 15-digit
            // one mod 13.
            if ((OGRNstring.Length != 13) && (OGRNstring.Length != 15))
            {
                return (false);
            }
            if (OGRNstring.Length == 13)
            {
                // Dividing by 10.0 moves the check digit behind the decimal point, so the floor of
                // the value mod 11 is the remainder of the first twelve digits. For
                // "1000000000000", 10^11 mod 11 is 10, which gives check digit 0, so the value
                // passes.
                int remainder = (int)Math.Floor(OGRNlong / 10.0 % 11);
                int checkDigit = -1;
                if (remainder == 10)
                {
                    checkDigit = 0;
                }
                else
                {
                    checkDigit = remainder;
                }
                if (((int.Parse(OGRNstring.Substring(12, 1)) == checkDigit)))
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // The first fourteen digits are taken mod 13, and the last digit of that remainder
                // must match. For "300000000000004", 3·10^13 mod 13 = 4, and the check digit is 4.
                int remainder = (int)Math.Floor(OGRNlong / 10.0 % 13);
                int checkDigit = remainder % 10;
                if (((int.Parse(OGRNstring.Substring(14, 1)) == checkDigit)))
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        
        }

        /// <summary>
        /// Проверка первого символа строки на регистр верхнего регистра
        /// </summary>
        public static string StringProper(string str)
        {
            // Upper-cases the first letter of each space-separated word and leaves the other
            // letters alone, so "иванов иван" becomes "Иванов Иван". Empty words from double
            // spaces are kept, so double spaces survive the join.
            StringBuilder strBuilder = new StringBuilder();
            string[] words = str.Split(new char[] { ' ' });

            foreach (string word in words)
            {
                strBuilder.Append(FirstLetterToUpper(word) + ' ');
            }

            if (strBuilder.Length == 0)
                return "";
            else
                return strBuilder.ToString().Trim();

        }
        /// <summary>
        /// Первый символ в верхний регистр
        /// </summary>
        public static string FirstLetterToUpper(string str)
        {
            // Empty and null words come back unchanged.
            if (string.IsNullOrEmpty(str)) return str;
            return Char.ToUpper(str[0]) + str.Substring(1);
        }
        /// <summary>
        /// Нормализация полей на вккладке Данные о заявителе
        /// </summary>
        private bool NormalizeZayv()
        {
            // The full name is normalised and then every word is capitalised: " петров  пётр"
            // becomes "Петров пётр" and then "Петров Пётр".
            textBoxFIO_I.Text = Normalize_Text(textBoxFIO_I.Text);
            textBoxFIO_I.Text = StringProper(textBoxFIO_I.Text);
            // Issuer text, e-mail and code word are only trimmed and cleaned of line breaks and
            // one round of double spaces, without any capitalisation.
            textBoxWhoGiveP.Text = textBoxWhoGiveP.Text.Trim().Replace("\r\n", "").Replace("  ", " ");
          

            textBoxOU.Text = Normalize_Text(textBoxOU.Text);

            textBoxPost_I.Text = Normalize_Text(textBoxPost_I.Text);

            textBoxEmail.Text = textBoxEmail.Text.Trim().Replace("\r\n", "").Replace("  ", " ");

            textBoxCodeWord.Text = textBoxCodeWord.Text.Trim().Replace("\r\n", "").Replace("  ", " ");
        
            // Always returns true.
            return true;
        }

        /// <summary>
        /// Нормализация полей на вкладке об организации
        /// </summary>
        private bool NormalizeOrg()
        {
            textBoxOrg_I.Text = Normalize_Text(textBoxOrg_I.Text);

            ///////////////////////////////////////////////////
            /// Т.к. длина INN в сертификате должна быть = 12, а не 10 цифр, дополняем нулями слева
            ////////////////////////////////////////////////
            int missingDigits = 12 - maskedTextBoxINN.Text.Length;
            for (int i = 0; i < missingDigits; i++)
            {
                // For example, "1234567894" becomes "001234567894"; a value of 12 or more
                // characters is left as it is.
                maskedTextBoxINN.Text = "0" + maskedTextBoxINN.Text;
            }

            textBoxCity.Text = Normalize_Text(textBoxCity.Text);

            // The address keeps its case and is only trimmed and cleaned of line breaks and double
            // spaces.
            textBoxAddress.Text = textBoxAddress.Text.Trim().Replace("\r\n", "").Replace("  ", " ");
            
            //direktor
            
            textBoxPostDir_I.Text = Normalize_Text(textBoxPostDir_I.Text);

            textBoxPostDir_V.Text = Normalize_Text(textBoxPostDir_V.Text);
           
            
            textBoxFIO_Dir_I.Text = Normalize_Text(textBoxFIO_Dir_I.Text);
            // Both forms of the director's name are normalised and then have each word
            // capitalised.
            textBoxFIO_Dir_I.Text = StringProper(textBoxFIO_Dir_I.Text);
            
            
            textBoxFIO_Dir_V.Text = Normalize_Text(textBoxFIO_Dir_V.Text);
            textBoxFIO_Dir_V.Text = StringProper(textBoxFIO_Dir_V.Text);
           
            textBoxDover.Text = textBoxDover.Text.Trim().Replace("\r\n", "").Replace("  ", " ");
            
          
                       
           
            // Always returns true.
            return true;
        }
        /// <summary>
        /// Генерация запроса на сертификат средствами КриптоПРО на XP
        /// </summary>
        private string MakeRequest_XP(string strDn, string LastName, string Inicial)
        {
            // Stays empty on failure, which Gen_key takes to mean that no request exists.
            string strPKCS10 = "";
            try
            {
                string strOid = "";
 
                XENROLLLib.ICEnroll4 oEnroll4 = new XENROLLLib.CEnroll();
                oEnroll4.ProviderType = 75;
                oEnroll4.KeySpec = 1;
                oEnroll4.GenKeyFlags = 1;
                oEnroll4.LimitExchangeKeyToEncipherment = 0;
                DateTime rightNow = DateTime.Now;
                string Day = rightNow.ToString("yyyyMMdd");
                // The key container is named from the surname, the initials and today's date as
                // yyyyMMdd.
                oEnroll4.ContainerName = LastName + Inicial + Day;

                // Checked and indeterminate items both count. Each matching item text adds its OID
                // and a comma, and the three fixed OIDs follow, the last without a comma, so the
                // list never ends in a comma.
                for (int i = 0; i < checkedListBoxOID.Items.Count; i++)
                {
                    if (checkedListBoxOID.GetItemCheckState(i) == CheckState.Checked || checkedListBoxOID.GetItemCheckState(i) == CheckState.Indeterminate)
                    {
                        if (checkedListBoxOID.Items[i].ToString() == "Защищенная электронная почта") strOid = strOid + "1.3.6.1.5.5.7.3.4,";
                        if (checkedListBoxOID.Items[i].ToString() == "Формирование документов как результата оказания услуги со стороны органов кадастрового учета") strOid = strOid + "1.2.643.5.1.24.2.1.2,";
                        if (checkedListBoxOID.Items[i].ToString() == "Формирование документов как результата оказания услуги со стороны органов регистрации прав") strOid = strOid + "1.2.643.5.1.24.2.2.2,";
                    }
                }
                /////////////////////////////////////////////////
                /// Это в любом случае 
                ///////////////////////////////////////////////
                strOid += "1.2.643.100.113.1,";
                strOid += "1.2.643.2.2.34.6,";
                strOid += "1.3.6.1.5.5.7.3.2";
                // Takes the subject string and the comma-separated OID list and returns the
                // request text.
                strPKCS10 = oEnroll4.createPKCS10(strDn, strOid);

            }
            catch (System.Exception ex)
            {
                // Failures are reported in two message boxes and the empty string is returned; in
                // a batch run these modal boxes wait for a click.
                MessageBox.Show(ex.Message);
                MessageBox.Show("Убедитесь что установлено КриптоПро");
            }
            return strPKCS10;
        }

        /// <summary>
        /// Генерация запроса на сертификат средствами КриптоПРО на Win7
        /// </summary>
        private string MakeRequest_7(string strDn, string LastName, string Inicial)
        {
            // Builds the request through CertEnroll. The key is created for the current user under
            // the same container naming as MakeRequest_XP, and the request is initialised from
            // that key. Key usage and enhanced key usage extensions are added, then the subject is
            // set and the Base64 request produced.
            string strPKCS10 = "";

            CX509CertificateRequestPkcs10 objPKCS10 = new CX509CertificateRequestPkcs10();
            CX509PrivateKey objPrivateKey = new CX509PrivateKey();
            CCspInformation ProviderInfo = new CCspInformation();
            CCspInformations Info = new CCspInformations();
            CX500DistinguishedName objDN = new CX500DistinguishedName();
            CX509Enrollment objEnroll = new CX509Enrollment();
            CObjectIds ou_objObjIDs = new CObjectIds();
            CObjectId objObjID1 = new CObjectId();
            CObjectId objObjID5 = new CObjectId();
            CObjectId objObjID6 = new CObjectId();
            CObjectId objObjID7 = new CObjectId();
            CObjectId objObjID2 = new CObjectId();
            CX509ExtensionKeyUsage objExtensionKeyUsage = new CX509ExtensionKeyUsage();


            CX509ExtensionEnhancedKeyUsage objExtensionEnhKeyUsage = new CX509ExtensionEnhancedKeyUsage();

            try
            {
                // The provider is looked up by name; if it is not present, this throws and the
                // catch shows the messages.
                ProviderInfo.InitializeFromName("Crypto-Pro GOST R 34.10-2001 Cryptographic Service Provider");
                Info.Add(ProviderInfo);
               
                DateTime rightNow = DateTime.Now;
                string Day = rightNow.ToString("yyyyMMdd");
                objPrivateKey.ContainerName = LastName + Inicial + Day;
                objPrivateKey.Length = 512;
                objPrivateKey.KeySpec = X509KeySpec.XCN_AT_SIGNATURE;
                objPrivateKey.KeyUsage = X509PrivateKeyUsageFlags.XCN_NCRYPT_ALLOW_SIGNING_FLAG;
                objPrivateKey.ProviderName = "Crypto-Pro GOST R 34.10-2001 Cryptographic Service Provider";
                objPrivateKey.MachineContext = false;
                objPrivateKey.ExportPolicy = X509PrivateKeyExportFlags.XCN_NCRYPT_ALLOW_EXPORT_FLAG;
                objPrivateKey.CspInformations = Info;
                // The key has to exist before InitializeFromPrivateKey can build the request from
                // it.
                objPrivateKey.Create();

                // The empty string passes no template.
                objPKCS10.InitializeFromPrivateKey(X509CertificateEnrollmentContext.ContextUser, objPrivateKey, "");

                // Allows digital signature, non-repudiation, key encipherment and data
                // encipherment.
                objExtensionKeyUsage.InitializeEncode(X509KeyUsageFlags.XCN_CERT_DIGITAL_SIGNATURE_KEY_USAGE | X509KeyUsageFlags.XCN_CERT_NON_REPUDIATION_KEY_USAGE | X509KeyUsageFlags.XCN_CERT_KEY_ENCIPHERMENT_KEY_USAGE | X509KeyUsageFlags.XCN_CERT_DATA_ENCIPHERMENT_KEY_USAGE);
                objPKCS10.X509Extensions.Add((CX509Extension)objExtensionKeyUsage);



                //объект формирует дополнительное расширение для CSR
                for (int i = 0; i < checkedListBoxOID.Items.Count; i++)
                {
                    // Uses the same item-to-OID mapping as MakeRequest_XP, but each OID becomes an
                    // object in ou_objObjIDs; the three fixed ones are added after the checked
                    // items.
                    if (checkedListBoxOID.GetItemCheckState(i) == CheckState.Checked || checkedListBoxOID.GetItemCheckState(i) == CheckState.Indeterminate)
                    {
                        if (checkedListBoxOID.Items[i].ToString() == "Защищенная электронная почта")
                        {
                            objObjID5.InitializeFromValue("1.3.6.1.5.5.7.3.4");
                            ou_objObjIDs.Add(objObjID5);
                        }
                        if (checkedListBoxOID.Items[i].ToString() == "Формирование документов как результата оказания услуги со стороны органов кадастрового учета")
                        {
                            objObjID1.InitializeFromValue("1.2.643.5.1.24.2.1.2");
                            ou_objObjIDs.Add(objObjID1);
                        }
                        if (checkedListBoxOID.Items[i].ToString() == "Формирование документов как результата оказания услуги со стороны органов регистрации прав") 
                        {
                            objObjID1.InitializeFromValue("1.2.643.5.1.24.2.2.2");
                            ou_objObjIDs.Add(objObjID1);
                        }
                    }
                }
                objObjID6.InitializeFromValue("1.2.643.100.113.1");
                ou_objObjIDs.Add(objObjID6);

                objObjID7.InitializeFromValue("1.2.643.2.2.34.6");
                ou_objObjIDs.Add(objObjID7);

                objObjID2.InitializeFromValue("1.3.6.1.5.5.7.3.2");
                ou_objObjIDs.Add(objObjID2);

                // Both extensions are in the request before the subject is set and the enrollment
                // object is initialised from it.
                objExtensionEnhKeyUsage.InitializeEncode(ou_objObjIDs);
                objPKCS10.X509Extensions.Add((CX509Extension)objExtensionEnhKeyUsage);

                // Задаем имя, используется X500, 
                objDN.Encode(strDn, X500NameFlags.XCN_CERT_NAME_STR_NONE);
                // Encode parses the string built by MakeSubjectDN; a string it cannot parse throws
                // here and ends in the catch.
                objPKCS10.Subject = objDN;
                objEnroll.InitializeFromRequest(objPKCS10);

                // Здесь формируется сам запрос.               
                strPKCS10 = objEnroll.CreateRequest(EncodingType.XCN_CRYPT_STRING_BASE64);

                // The key object is closed only after the request text exists.
                objPrivateKey.Close();
            }
            catch (System.Exception ex)
            {
               
                MessageBox.Show(ex.Message);
                MessageBox.Show("Убедитесь что установлено КриптоПро");
            }
            return strPKCS10;
        }

        /// <summary>
        /// With cmd true (the batch path), the request goes straight to surname + initials + ".req"
        /// in the program folder and replaces a file of that name. With cmd false, a save dialog
        /// asks where to put it.
        /// </summary>
        private void Gen_key(bool cmd)
        {
            // textBox1 is emptied before the checks run, as Launch_Forms also does.
            textBox1.Text = "";
            DateTime rightNow = DateTime.Now;
            string Day = rightNow.ToString("yyyyMMdd");
            // The single | runs all three checks; any failure stops here, before a key is made.
            if (!Check_Step_2() | !Check_Step_3() | !Check_Step_4()) return;

            // The name is split before NormalizeZayv runs, so the words come from the text as
            // typed, without the empty ones that extra spaces give. The first word is the surname.
            // Each later word adds its first letter to the initials, for example "Иванов Иван
            // Иванович" gives "ИИ".
            string[] FIO = textBoxFIO_I.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string surname = "";
            string givenNames = "";
            string initials = "";
            string pkcs10 = "";
            // Normalisation runs after the split, so surname and initials come from the text as
            // typed, while the subject's other fields use the normalised values.
            NormalizeZayv();
            NormalizeOrg();
            // A one-word name leaves givenNames and initials empty, so G is empty and the
            // container and file are named by the surname alone.
            for (int i = 0; i < FIO.Length; i++)
            {
                if (i == 0) surname = FIO[i];
                else
                {
                    givenNames = givenNames + FIO[i] + " ";
                    initials = initials + FIO[i][0];
                }

            }
            // Removes the space left after the last given name.
            givenNames = givenNames.Trim();
            string DN = MakeSubjectDN(surname, givenNames);

            OperatingSystem OSInfo = System.Environment.OSVersion;
            // Major version 6 selects CertEnroll; every other major version, lower or higher,
            // takes the XEnroll path.
            if (OSInfo.Version.Major == 6)
            {
                pkcs10 = MakeRequest_7(DN, surname, initials);
            }
            else
            {
                pkcs10 = MakeRequest_XP(DN, surname, initials);
            }
            // An empty result means the builder failed and has already shown its messages, so
            // nothing is written.
            if (pkcs10 == "") return;

            if (cmd)
            {
                // This file name carries no date, unlike the dialog's default name.
                System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + surname + initials + ".req", pkcs10);
            }
            else
            {

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    // The default name is surname, initials and today's date as yyyyMMdd.
                    saveFileDialog.FileName = surname + initials + Day;
                    saveFileDialog.Filter = "request (*.req)|*.req|All files (*.*)|*.*";
                    saveFileDialog.DefaultExt = ".req";
                    // Every ".txt" in the chosen path is replaced with ".req"; DefaultExt adds
                    // ".req" to a name typed without an extension.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        System.IO.File.WriteAllText(saveFileDialog.FileName.Replace(".txt", ".req"), pkcs10);
                }
            }
        }
       

        /// <summary>
        /// Interactive key generation: results stay in the form and the dialog asks where to save.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Gen_key(false);
        }

        /// <summary>
        /// Moves to the fourth tab whatever Check_Step_3 finds; NormalizeOrg pads the INN and
        /// tidies the organisation fields in between.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Check_Step_3();
            NormalizeOrg();
            tabControl1.SelectedTab = tabPage4;
        }
        /// <summary>
        /// Check_Step_2's result does not stop the move to the third tab.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Check_Step_2();
            tabControl1.SelectedTab = tabPage3;
        }

    }
}
