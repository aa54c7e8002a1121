/*
 * Builds the request form for a qualified electronic-signature key certificate as a MigraDoc
 * document, filled from the form's controls, and handles the UI events that prepare those
 * controls. Zayv_Render reads the text boxes and the OID checklist at call time and lays out the
 * page top to bottom. It returns the document it was given. comboBoxSubuect_SelectedIndexChanged
 * refills the OID checklist, reloads the organization suggestions through
 * AutoCompleteSourceUpdate, and presets or unlocks the INN and OGRN fields.
 * checkedListBoxOID_SelectedIndexChanged keeps the secure-mail item ticked whenever a service item
 * is ticked, and Zayv_Render then reads those ticks into the restrictions cell. button9_Click
 * writes the organization fields to settings.xml, and the KeyPress handlers filter the characters
 * typed into text fields.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.Drawing.Text;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using System.Resources;
using System.Xml;

namespace ReqestGen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Метод формирует PDF-печатную форму.
        /// </summary>
        /// <param name="document">Объект Document.</param>
        /// <returns>Возвращает объект Document</returns>
        Document Zayv_Render(Document document)
        {
            
            // Splits the representative's full name on single spaces: the first word becomes the
            // surname, the rest becomes the given name and patronymic, each followed by a space.
            // For "Иванов Иван Иванович", surname is "Иванов" and givenNames is "Иван Иванович
            // ". Double spaces produce empty words, which are appended as extra spaces.
            string[] words = textBoxFIO_I.Text.Split(' ');
            // With an empty text box, Split yields one empty word, so surname and givenNames both
            // stay "".
            string surname="";
            string givenNames = "";
            for (int i=0; i<words.Length; i++)
            {
                if (i == 0)
                {
                    surname = words[i];
                    continue;
                }
                givenNames = givenNames + words[i] + " ";            
            }

            // Builds the director's name without the surname, both in full and as initials. For
            // "Петров Пётр Петрович", directorGivenNames is "Пётр Петрович " and
            // directorInitials is "П.П.". Empty words from repeated spaces are dropped.
            words = textBoxFIO_Dir_I.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string directorGivenNames = "";
            string directorInitials = "";
           
            for (int i = 0; i < words.Length; i++)
            {
                if (i == 0)
                {
                    continue;
                }
                directorGivenNames = directorGivenNames + words[i] + " ";
                // Indexing [0] cannot fail, because RemoveEmptyEntries leaves no empty words. A
                // one-word name leaves both strings empty, since the first word (the surname) is
                // skipped.
                directorInitials = directorInitials + words[i][0] + ".";
            }

            // Each MigraDoc document needs at least one section.
            Section section = document.AddSection();
            // document.LastSection below refers to this section, because it is the one just added.
            // Every table is attached through LastSection, and every paragraph through section, so
            // their order of addition is the order they appear on the page.
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;

            // Set the margin on the left to 2 centimeter.
            section.PageSetup.LeftMargin = Unit.FromMillimeter(20);
            // A4 is 210 mm wide, so the 20 mm left and 15 mm right margins leave 175 mm, about 496
            // pt, for text. The tables below are sized to 494 pt, so they fit inside this width.
            section.PageSetup.TopMargin = Unit.FromMillimeter(20);
            section.PageSetup.RightMargin = Unit.FromMillimeter(15);
            section.PageSetup.BottomMargin = Unit.FromMillimeter(20);


            Paragraph paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            // CMYK 0,0,0,100 is pure black ink.
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            // The addressee line is right-aligned at the top, as in a letter header.
            paragraph.AddFormattedText("Директору ФГБУ «ФКП Росреестра» \r\n", TextFormat.NotBold);

            paragraph = section.AddParagraph();
             paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            // Adds an empty right-aligned paragraph that only adds vertical space below the
            // addressee line.
            paragraph.AddFormattedText("", TextFormat.NotBold);

            paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            // The two trailing newlines add blank lines between the bold title and the first
            // table.
            paragraph.AddFormattedText("Заявление на регистрацию и изготовление квалифицированного сертификата ключа проверки электронной подписи\n\n", TextFormat.Bold);


           

            // A single 494 pt column, the full usable width, holds the organization value with a
            // small caption under it.
            Table table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.3;
            table.Rows.LeftIndent = 0;       
            // A plain double passed to AddColumn converts to a MigraDoc Unit in points.
            table.AddColumn(494);


            Row row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row[0].Borders.Visible = false;
            // Joins name, INN and OGRN into one line. Empty fields still leave their labels, for
            // example "…, ИНН:, ОГРН:".
            row[0].AddParagraph(textBoxOrg_I.Text + ", ИНН:" + maskedTextBoxINN.Text + ", ОГРН:" + maskedTextBoxOGRN.Text);
            
            // In the caption row, only the top border stays visible. Because the value row above
            // has all borders hidden, that top edge draws the line between the value and its 8 pt
            // caption. The same two-row pattern recurs in the tables below.
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row[0].Borders.Left.Visible = false;
            row[0].Borders.Right.Visible = false;
            row[0].Borders.Bottom.Visible = false;
            row[0].AddParagraph("(наименование организации, включая организационно-правовую форму, ИНН, ОГРН)");


            // Attaching the finished table to the section fixes its position before the variable
            // is reused for the next table.
            document.LastSection.Add(table);
            table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.3;
            table.Rows.LeftIndent = 0;



            // 40 + 454 = 494 pt. The narrow first column holds the lead-in text, and the wide one
            // holds the position.
            table.AddColumn(40);
            table.AddColumn(454);

            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Left;
            row.BottomPadding = 0;
            row.Format.SpaceAfter = 0;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;

            row[0].Borders.Visible = false;
            row[0].Borders.Width = 0;
            row[0].AddParagraph("в лице");

            row[1].Borders.Visible = false;
            row[1].Format.Alignment = ParagraphAlignment.Center;
            // The emptiness check guards Text[0]. With no position entered, the cell is left
            // without a paragraph.
            if (textBoxPostDir_V.Text != "")
            {
                // Lower-cases the first letter only, so the position reads in mid-sentence after
                // "в лице": "Директора Департамента" becomes "директора Департамента".
                row[1].AddParagraph(Char.ToLower(textBoxPostDir_V.Text[0]) + textBoxPostDir_V.Text.Substring(1));
            }

            row = table.AddRow();
            row.Format.Font.Size = 8;
            row.BottomPadding = 0;
            row.Format.SpaceAfter = 0;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row[0].Borders.Visible = false;
            // The cell under "в лице" gets an empty paragraph and no borders, so only the caption
            // column shows a line.
            row[0].AddParagraph("");

            row[1].Borders.Left.Visible = false;
            row[1].Borders.Right.Visible = false;
            row[1].Borders.Bottom.Visible = false;
            row[1].Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph("(должность)");

            document.LastSection.Add(table);

            // Another full-width value-and-caption table, here for the text in textBoxFIO_Dir_V.
            table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.3;
            table.Rows.LeftIndent = 0;       
            table.AddColumn(494);
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row[0].Borders.Visible = false;
            row[0].AddParagraph(textBoxFIO_Dir_V.Text);
            
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;

            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row[0].Borders.Left.Visible = false;
            row[0].Borders.Right.Visible = false;
            row[0].Borders.Bottom.Visible = false;
            row[0].AddParagraph("(фамилия, имя, отчество)");

            document.LastSection.Add(table);
            

            table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.3;
            table.Rows.LeftIndent = 0;

            // 160 + 334 = 494 pt. The label takes the narrower column and the basis document text
            // the wider.
            table.AddColumn(160);
            table.AddColumn(334);
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Left;
            row.BottomPadding = 0;
           
            row.Format.Font.Name = "Times New Roman";
            // Switches to a smaller font for long basis text so the row stays compact. For
            // example, 300 characters render at 8 pt, while 256 or fewer render at 12 pt. The size
            // applies to the label cell as well as the value cell.
            if (textBoxDover.Text.Length > 256)
            {
                row.Format.Font.Size = 8;
            }
            else
            {
                row.Format.Font.Size = 12;
            }
            row[0].Borders.Visible = false;
            row[0].AddParagraph("действующего на основании");

            // Here the underline is the value cell's own bottom border, because this table has no
            // caption row.
            row[1].Borders.Left.Visible = false;
            row[1].Borders.Right.Visible = false;
            row[1].Borders.Top.Visible = false;
            row[1].Format.Alignment = ParagraphAlignment.Center;
            row[1].AddParagraph(textBoxDover.Text);
            
            document.LastSection.Add(table);
                       
            

            paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            paragraph.Format.SpaceAfter = 10;
            // The request sentence continues the preceding lines as one statement. It is justified
            // and followed by 10 pt of space before the data table.
            string strText = "просит зарегистрировать и сформировать ключи электронной подписи, записать сформированный ключ электронной подписи на предоставленный носитель ключевой информации и изготовить квалифицированный сертификат ключа проверки электронной подписи полномочного представителя организации в соответствии с указанными в настоящем заявлении идентификационными данными:";

            paragraph.AddFormattedText(strText, TextFormat.NotBold);

            // Two equal 247 pt columns (494 pt in total) pair each field label with its value.
            Table table1 = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table1.Borders.Width = 0.3;
            table1.Rows.LeftIndent = 0;

            table1.AddColumn(247);
            table1.AddColumn(247);
            // Builds exactly 16 rows, and each index from 0 to 15 fills one row. Adding or
            // reordering a row means changing both the loop bound and the matching index branch.
            for (int i = 0; i <= 15; i++)
            {
                row = table1.AddRow();
                row.Format.Font.Name = "Times New Roman";
                row.Format.Font.Size = 10;
                row.Format.Alignment = ParagraphAlignment.Left;

                if (i == 0)
                {
                    // The first cell carries two labels on separate lines, because one value
                    // serves both the organization name and the common name.
                    row[0].AddParagraph("Наименование организации (organizationName)\r\n Наименование организации (CommonName)");
                    row[1].AddParagraph(textBoxOrg_I.Text);           
                }

                if (i == 1)
                {
                    row[0].AddParagraph("Страна (countryName)");
                    // The country is fixed to "RU" rather than read from a control.
                    row[1].AddParagraph("RU");
                }

                if (i == 2)
                {
                    row[0].AddParagraph("Область, край (stateOrProvinceName)");
                    row[1].AddParagraph(comboxRegion.Text);
                }


                if (i == 3)
                {
                    row[0].AddParagraph("Город (localityName)");
                    row[1].AddParagraph(textBoxCity.Text);
                }

                if (i == 4)
                {
                    row[0].AddParagraph("Улица, дом (streetAddress)");
                    row[1].AddParagraph(textBoxAddress.Text);
                }

                if (i == 5)
                {
                    row[0].AddParagraph("ИНН организации");

                    row[1].AddParagraph(maskedTextBoxINN.Text);
                }

                if (i == 6)
                {
                    row[0].AddParagraph("ОГРН организации");
                    row[1].AddParagraph(maskedTextBoxOGRN.Text);
                }

                if (i == 7)
                {
                    row[0].AddParagraph("Адрес электронной почты (E-Mail (E))");
                    row[1].AddParagraph(textBoxEmail.Text);
                }
                if (i == 8)
                {
                    // The label is written in every case. The value cell stays empty when nothing
                    // is ticked.
                    row[0].AddParagraph("Ограничения использования квалифицированного сертификата ключа проверки электронной подписи");
                    string restrictions = "";

                    string separator = "\n";

                    // Collects the usage restrictions for the ticked items. The separator
                    // becomes empty only when the last list item is ticked. If that item is not
                    // ticked, the text ends with a trailing "\n".
                    for (int j = 0; j < checkedListBoxOID.Items.Count; j++)
                    {
                        // Indeterminate items count as ticked, the same as Checked ones.
                        if (
                            checkedListBoxOID.GetItemCheckState(j) == CheckState.Checked || checkedListBoxOID.GetItemCheckState(j) == CheckState.Indeterminate)
                        {
                            if (j == checkedListBoxOID.Items.Count-1)
                            {
                                separator = "";
                            }

                            if (checkedListBoxOID.Items[j].ToString() == "Защищенная электронная почта")
                            {
                                // This item resets restrictions instead of appending to it. Whatever
                                // earlier ticked items added is therefore discarded. It works out
                                // here only because the subject handler always adds this item
                                // first.
                                restrictions = "ФГИС ЕГРН" + separator;
                                restrictions = restrictions + "1.3.6.1.5.5.7.3.4" + separator;
                            }

                            if (checkedListBoxOID.Items[j].ToString() == "Формирование документов как результата оказания услуги со стороны органов кадастрового учета")
                            {
                                restrictions = restrictions + "1.2.643.5.1.24.2.1.2" + separator;
                            }

                            if (checkedListBoxOID.Items[j].ToString() == "Формирование документов как результата оказания услуги со стороны органов регистрации прав")
                            {
                                restrictions = restrictions + "1.2.643.5.1.24.2.2.2" + separator;
                            }
                        }
                    }

                    // Worked example for the two-item list with both items ticked. At j=0, the
                    // separator is "\n", so restrictions becomes "ФГИС ЕГРН\n1.3.6.1.5.5.7.3.4\n".
                    // At j=1, the last item, the separator becomes "", and the service OID is
                    // appended, giving three lines and no trailing newline.
                    row[1].AddParagraph(restrictions);
                }
                if (i == 9)
                {
                    row[0].AddParagraph("Дополнительная информация о Заявителе (заполняется по необходимости)");

                    // Left blank in the printed form.
                    row[1].AddParagraph("");
                }


                // Row 10 is a section header, not a field. MergeRight = 1 joins cell 0 with cell
                // 1, so the centred heading spans both columns.
                if (i == 10)
                {
                    row.Format.Alignment = ParagraphAlignment.Center;
                    row.Cells[0].MergeRight = 1;
                    row.Cells[0].AddParagraph("Полномочный представитель юридического лица:");
                }


                if (i == 11)
                {
                    row[0].AddParagraph("Подразделение организации (organizationUnitName)");

                    // The unit and title cells, rows 11 and 12, are printed empty.
                    row[1].AddParagraph("");
                }

                if (i == 12)
                {
                    row[0].AddParagraph("Должность (title)");

                    row[1].AddParagraph("");
                }

                if (i == 13)
                {
                    row[0].AddParagraph("Фамилия (surname)");
                    // surname and givenNames were split from textBoxFIO_I at the start of the
                    // method.
                    row[1].AddParagraph(surname);
                }

                if (i == 14)
                {
                    row[0].AddParagraph("Имя отчество (givenName)");
                    row[1].AddParagraph(givenNames);
                }

                if (i == 15)
                {
                    row[0].AddParagraph("Страховой номер индивидуального лицевого счета (СНИЛС) полномочного представителя юридического лица (SNILS)");                    
                    // The SNILS is printed exactly as the masked text box shows it.
                    row[1].AddParagraph(maskedTextBoxSNILS.Text);
                }
            }

            document.LastSection.Add(table1);

            paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 8;
            // An empty 8 pt paragraph adds a small gap after the data table.
            paragraph.AddFormattedText("");

            paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            strText = "Ключевая фраза, использующаяся для аутентификации владельца сертификата при выполнении регламентных процедур, возникающих при компрометации ключевых документов:";

            paragraph.AddFormattedText(strText, TextFormat.NotBold);

            paragraph = section.AddParagraph();
            // A separate Border object gives the code-word paragraph a 1 pt black bottom border.
            // This border is the line the phrase sits on and still shows when the phrase is empty.
            MigraDocCore.DocumentObjectModel.Border border = new MigraDocCore.DocumentObjectModel.Border();
            border.Width = "1pt";
            border.Color = Colors.Black;

            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Borders.Bottom = border;
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            // The 15 pt of space after the code word separates it from the signature block.
            paragraph.Format.SpaceAfter = 15;
            strText = textBoxCodeWord.Text;
            paragraph.AddFormattedText(strText, TextFormat.NotBold);

            

            
            // The signature layout uses five columns, 180 + 10 + 100 + 10 + 194 = 494 pt. Columns
            // 0, 2 and 4 hold the label or caption, the signature and the name. The 10 pt columns
            // are borderless gaps that break the underline into three separate lines.
            table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.3;
            table.Rows.LeftIndent = 0;
            table.AddColumn(180);
            table.AddColumn(10);
            table.AddColumn(100);
            table.AddColumn(10);
            table.AddColumn(194);
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Justify;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row[0].Borders.Visible = false;
            row[0].AddParagraph("Полномочный представитель юридического лица");
            row[1].Borders.Visible = false;
            row[1].AddParagraph("");
            row[2].Borders.Visible = false;
            row[2].AddParagraph("");
            row[3].Borders.Visible = false;
            row[3].AddParagraph("");
            row[4].Borders.Visible = false;
            // Bottom alignment puts the name on the same baseline as the last line of the wrapped
            // label in column 0.
            row.VerticalAlignment = VerticalAlignment.Bottom;
            row[4].Format.Alignment = ParagraphAlignment.Center;
            // Prints the representative's full name exactly as typed, not the split surname and
            // given names.
            row[4].AddParagraph(textBoxFIO_I.Text);
            
            // In the caption row, cells 0, 2 and 4 keep only their top border, drawing three
            // separate lines. Cells 1 and 3 have no border, so the lines stay apart. The 15 pt of
            // space after this row separates this block from the director's block.
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.SpaceAfter = 15;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;

            row[0].Borders.Left.Visible = false;
            row[0].Borders.Right.Visible = false;
            row[0].Borders.Bottom.Visible = false;
            row[0].AddParagraph("");

            row[1].Borders.Visible = false;
            row[1].AddParagraph("");

            row[2].Borders.Left.Visible = false;
            row[2].Borders.Right.Visible = false;
            row[2].Borders.Bottom.Visible = false;
            row[2].AddParagraph("(Подпись)");

            row[3].Borders.Visible = false;
            row[3].AddParagraph("");

            row[4].Borders.Left.Visible = false;
            row[4].Borders.Right.Visible = false;
            row[4].Borders.Bottom.Visible = false;
            row[4].AddParagraph("(фамилия,имя,отчество)");
            document.LastSection.Add(table);


            // Same five-column layout for the director. Column 0 holds the director's position and
            // column 4 the director's name.
            table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.3;
            table.Rows.LeftIndent = 0;
            table.AddColumn(180);
            table.AddColumn(10);
            table.AddColumn(100);
            table.AddColumn(10);
            table.AddColumn(194);
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row[0].Borders.Visible = false;
            row[0].AddParagraph(textBoxPostDir_I.Text);
            
            row[1].Borders.Visible = false;
            row[1].AddParagraph("");
            row[2].Borders.Visible = false;
            row[2].AddParagraph("");
            row[3].Borders.Visible = false;
            row[3].AddParagraph("");
            row[4].Borders.Visible = false;
            // Only the name cell is bottom-aligned here, while the previous table aligns the whole
            // row. A long position in column 0 therefore pushes the name down to its last line.
            row.Cells[4].VerticalAlignment = VerticalAlignment.Bottom;
            // Prints textBoxFIO_Dir_I exactly as entered.
            row[4].AddParagraph(textBoxFIO_Dir_I.Text);
            
            row = table.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row[0].Borders.Left.Visible = false;
            row[0].Borders.Right.Visible = false;
            row[0].Borders.Bottom.Visible = false;
            row[0].AddParagraph("(Должность руководителя организации)");

            row[1].Borders.Visible = false;
            row[1].AddParagraph("");

            row[2].Borders.Left.Visible = false;
            row[2].Borders.Right.Visible = false;
            row[2].Borders.Bottom.Visible = false;
            row[2].AddParagraph("(Подпись)");

            row[3].Borders.Visible = false;
            row[3].AddParagraph("");

            row[4].Borders.Left.Visible = false;
            row[4].Borders.Right.Visible = false;
            row[4].Borders.Bottom.Visible = false;
            row[4].AddParagraph("(фамилия,имя,отчество)");
            document.LastSection.Add(table);

            paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 10;
            // "М.П." is centred below the director's signature block.
            strText = "М.П.";
            paragraph.AddFormattedText(strText, TextFormat.NotBold);

            paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 12;
            DateTime DateReq = DateTime.Now;
            // Curent_Month receives the two-digit month number, for example "03" in March. Its
            // result is placed between the day and the year in the format string below.
            String Mes = Curent_Month(DateReq.ToString("MM"));

            strText = "Дата заполнения " + DateTime.Now.ToString("dd " + Mes + " yyyy г.");
            paragraph.AddFormattedText(strText, TextFormat.NotBold);

            return document;
        }
     

        /// <summary>
        /// Метод формирует список предложений исходя из выбранной организации
        /// </summary>
        /// <param name="who">Что должно быть базой. Значения филиал и управление</param>
        private void AutoCompleteSourceUpdate(string who)
        {
            // Splits the resource text on the platform's line break. RemoveEmptyEntries drops
            // blank lines, so each non-empty line becomes one dropdown item.
            string[] split_new = new string[] { Environment.NewLine };
            // Only "Управление" and "Филиал" are recognised. Any other value leaves the existing
            // items untouched.
            if (who == "Управление")
            {
                // Clearing first stops the lists from piling up when the subject type is changed
                // repeatedly.
                textBoxOrg_I.Items.Clear();
                string[] lines = ReqestGen.Resources.Resource1.UR_Org.Split(split_new, StringSplitOptions.RemoveEmptyEntries);
                foreach (string line in lines)
                textBoxOrg_I.Items.Add(line);
            }
            if (who == "Филиал")
            {
                textBoxOrg_I.Items.Clear();
                string[] lines = ReqestGen.Resources.Resource1.F_Org.Split(split_new, StringSplitOptions.RemoveEmptyEntries);
                
                foreach (string line in lines)
                   textBoxOrg_I.Items.Add(line);
            }



        }

        /// <summary>
        /// Метод обрабатывает выбор пользователя из выподающего списка.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxSubuect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the checklist on every selection change drops all ticks. Any earlier choice
            // of restrictions must be made again after changing the subject.
            checkedListBoxOID.Items.Clear();

            // An empty selection shows a prompt and returns before the INN and OGRN fields are
            // touched, so they keep their previous values and enabled state.
            if (comboBoxSubuect.Text == "")
            {
                MessageBox.Show("Выберите тип субъекта.");
                return;
            }

            if (comboBoxSubuect.Text == "Сотрудники ФГБУ ФКП Росреестра и его филиалов")
            {
                // The secure-mail item is always added first. The restrictions loop in Zayv_Render
                // depends on this order, because that item resets the text it builds.
                checkedListBoxOID.Items.Add("Защищенная электронная почта");
                checkedListBoxOID.Items.Add("Формирование документов как результата оказания услуги со стороны органов кадастрового учета");
                AutoCompleteSourceUpdate("Филиал");
                // For this subject, INN and OGRN are filled with fixed values and disabled, so the
                // user cannot change them.
                maskedTextBoxINN.Text = "007705401340";
                maskedTextBoxINN.Enabled = false;
                maskedTextBoxOGRN.Text = "1027700485757";
                maskedTextBoxOGRN.Enabled = false;
                
            }

            if (comboBoxSubuect.Text == "Сотрудники Росреестра и его территориальных органов")
            {
                checkedListBoxOID.Items.Add("Защищенная электронная почта");
                checkedListBoxOID.Items.Add("Формирование документов как результата оказания услуги со стороны органов регистрации прав");
                AutoCompleteSourceUpdate("Управление");                
                // Switching to this subject clears the values filled in by the other branch and
                // re-enables both fields for manual entry.
                maskedTextBoxINN.Text = "";
                maskedTextBoxINN.Enabled = true;
                maskedTextBoxOGRN.Text = "";
                maskedTextBoxOGRN.Enabled = true;
            }
            // This call runs for every non-empty subject, after the items above have been added.
            // It is passed the secure-mail label.
            disable_edit_OID("Защищенная электронная почта");
            if (comboBoxSubuect.Text == "Заявитель- Физическое лицо или его представитель")
            {
                MessageBox.Show("Не сделано");

            }

            if (comboBoxSubuect.Text == "Физическое лицо, представляющее юр.лицо")
            {
                MessageBox.Show("Не сделано");

            }

            if (comboBoxSubuect.Text == "Индивидуальный предприниматель")
            {
                MessageBox.Show("Не сделано");

            }



        }


        /// <summary>
        /// Метод обрабатывает выбор OID в списке. При выборе OID ('Формирование документов как результата оказания услуги со стороны органов кадастрового учета', 'Формирование документов как результата оказания услуги со стороны органов регистрации прав') выбирается пункт 'Защищенная электронная почта'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedListBoxOID_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Scans every item. If either service item is in the Checked state, it ticks the
            // secure-mail item, wherever that item sits in the list. Indeterminate does not count
            // here, and unticking a service item leaves secure mail ticked.
            for (int i = 0; i < checkedListBoxOID.Items.Count; i++)
            {
                if (checkedListBoxOID.Items[i].ToString() == "Формирование документов как результата оказания услуги со стороны органов кадастрового учета")
                {
                    if (checkedListBoxOID.GetItemCheckState(i) == CheckState.Checked)
                    {
                        for (int j = 0; j < checkedListBoxOID.Items.Count; j++)
                        {
                            if (checkedListBoxOID.Items[j].ToString() == "Защищенная электронная почта")
                            {
                                checkedListBoxOID.SetItemChecked(j, true);
                            }
                        }
                    }
                   
                }
                
                if (checkedListBoxOID.Items[i].ToString() == "Формирование документов как результата оказания услуги со стороны органов регистрации прав")
                {
                    if (checkedListBoxOID.GetItemCheckState(i) == CheckState.Checked)
                    {
                        for (int j = 0; j < checkedListBoxOID.Items.Count; j++)
                        {

                            if (checkedListBoxOID.Items[j].ToString() == "Защищенная электронная почта")
                            {
                                checkedListBoxOID.SetItemChecked(j, true);
                            }
                        }
                    }
                    
                }
            }


        }
       

        private void button9_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            // Stops without writing anything when Check_Step_3 returns false. NormalizeOrg runs
            // only after that check passes.
            if (Check_Step_3()== false) {
                return;
            }

            NormalizeOrg();

            // Creates or overwrites settings.xml in the application's base directory, writing only
            // an XML declaration and an empty "head" root. This discards anything saved earlier.
            XmlTextWriter wrtr = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory + "settings.xml", Encoding.UTF8);
            wrtr.Formatting = Formatting.Indented;
            wrtr.WriteStartDocument();
            wrtr.WriteStartElement("head");

            wrtr.WriteEndElement();
         
         
            wrtr.Close();

            // Reloads the file just written so that elements can be appended under the "head" root
            // through the DOM.
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "settings.xml");

            
                // count_org is 1, so the loop body runs once and writes a single "org" element.
                int count_org = 1;
                 for (int j = 0; j < count_org; j++) {
                    XmlNode xmlNode = XmlDoc.CreateElement("org");
                    XmlDoc.DocumentElement.AppendChild(xmlNode);

                    // The attribute named "org" holds textBoxFIO_I's text, not the organization
                    // name.
                    XmlAttribute xmlAttr = XmlDoc.CreateAttribute("org");
                    xmlAttr.Value = textBoxFIO_I.Text;
                    xmlNode.Attributes.Append(xmlAttr);

                    
                    // Each child element is named after the control it comes from and stores that
                    // control's current Text.
                    XmlNode xmlElem = XmlDoc.CreateElement("textBoxOrg_I");
                    xmlElem.InnerText = textBoxOrg_I.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxPostDir_I");
                    xmlElem.InnerText = textBoxPostDir_I.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxPostDir_V");
                    xmlElem.InnerText = textBoxPostDir_V.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxFIO_Dir_I");
                    xmlElem.InnerText = textBoxFIO_Dir_I.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxFIO_Dir_V");
                    xmlElem.InnerText = textBoxFIO_Dir_V.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxDover");
                    xmlElem.InnerText = textBoxDover.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("comboxRegion");
                    xmlElem.InnerText = comboxRegion.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxCity");
                    xmlElem.InnerText = textBoxCity.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("textBoxAddress");
                    xmlElem.InnerText = textBoxAddress.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("maskedTextBoxINN");
                    xmlElem.InnerText = maskedTextBoxINN.Text;
                    xmlNode.AppendChild(xmlElem);

                    xmlElem = XmlDoc.CreateElement("maskedTextBoxOGRN");
                    xmlElem.InnerText = maskedTextBoxOGRN.Text;
                    xmlNode.AppendChild(xmlElem);


                    // Saving inside the loop writes the whole document to the same path on every
                    // pass.
                    XmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "settings.xml");

                }
           


        }

        private void Form1_Load(object sender, EventArgs e)
        {
            String Ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            label38.Text = "Версия: "+ Ver;


        }

        /// <summary>
        /// Метод ограничивает пользователю ввод. Разрешенные: А-Я, а-я, Ё, ё, №, -, а также Backspace, Space и т.д.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxFIO_I_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // The range 1040–1103 is Unicode А through я. Ё (1025) and ё (1105) fall outside it,
            // so they are allowed separately below.
            if ((key < 1040 || key > 1103))
            {
                // Also allows backspace (8), № (8470), the hyphen, space and character code 1. Any
                // other key sets Handled, so the character is not entered, and the control's
                // AccessibleDescription is shown as a tooltip for 2000 ms.
                if (key != 8 && key != 8470 && key != 1025 && key != 1105 && key != '-' && key != ' ' && Convert.ToInt32(e.KeyChar) != 1)
                {
                   
                    toolTip1.Show(((Control)sender).AccessibleDescription, ((Control)sender), 2000);
                    e.Handled = true;
                   
                }
            }


        }


        /// <summary>
        /// Метод ограничивает пользователю ввод. Разрешенные: А-Я, а-я, Ё, ё, I, -, а также Backspace, Space и т.д.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxPost_I_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
          
            if ((key < 1040 || key > 1103))
            {
                if (key != 'I' && key != 8 && key != 1025 && key != 1105 && key != '-' && key != ' ' && Convert.ToInt32(e.KeyChar) != 1)
                {
                    
                    toolTip1.Show(((Control)sender).AccessibleDescription, ((Control)sender), 2000);
                    e.Handled = true;
                   
                }
            }


        }

        /// <summary>
        /// Метод ограничивает пользователю ввод. Разрешенные: 0-9, А-Я, а-я, Ё, ё, I, №, запятая, точка, скобки, -, а также Backspace, Space и т.д.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxOU_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            if ((key < 1040 || key > 1103))
            {
                // Codes 48–57 are the digits 0–9. Digits, comma, full stop and both parentheses
                // pass here before the remaining checks are reached.
                if ((key < 48 || key > 57) && (key != ',') && (key != '.') && (key != '(') && (key != ')'))
                {
                    // The innermost check allows I, backspace, №, Ё, ё, the hyphen, space and code
                    // 1. Only a character that fails all three levels is blocked and triggers the
                    // tooltip.
                    if (key != 'I' && key != 8 && key != 8470 && key != 1025 && key != 1105 && key != '-' && key != ' ' && Convert.ToInt32(e.KeyChar) != 1)
                    {
                        toolTip1.Show(((Control)sender).AccessibleDescription, ((Control)sender), 2000);
                        e.Handled = true;
                       
                    }
                }
            }


        }



    }
}
