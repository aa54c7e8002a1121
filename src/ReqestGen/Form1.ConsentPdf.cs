/*
 * Builds a one-page A4 consent form for personal-data processing as a MigraDoc document, filled
 * from the form's text boxes, masked box and date picker. Soglasie_Render appends a section and
 * then stacks header paragraphs and four tables in order: name, passport, registration address,
 * and date/signature. Between the address table and the date/signature table it places the consent
 * body text. Address values pass through AutoFitText, which splits them on spaces and hyphens.
 * MakeFit then breaks any word that TooWide measures as wider than its cell, using a
 * TextMeasurement built from the document's Normal style. Curent_Month separately turns a
 * two-digit month number into a Russian month name in the genitive.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using Color = MigraDocCore.DocumentObjectModel.Color;

namespace ReqestGen
{
    public partial class Form1 : Form
    {
        //---------------------СГЕНЕРИРОВАТЬ Согласие НА ОБРАБОТКУ ПЕРСОНАЛЬНЫХ ДАННЫХ----------------------------//
        private Document Soglasie_Render(Document document)
        {
            #region [преобразуем фио]
            // Split on a single space, so doubled spaces give empty entries. Element 0 is skipped
            // and every later element feeds the two strings. For example, "Иванов Иван Иванович"
            // yields givenNames "Иван Иванович " and initials "И.И.".
            string[] FIO = textBoxFIO_I.Text.Split(' ');
            string givenNames = "";
            string initials = "";

            for (int i = 0; i < FIO.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        {
                            break;
                        }
                    default:
                        {
                            givenNames += FIO[i] + " ";
                            // The length check keeps the [0] index off the empty entries that
                            // doubled spaces produce; indexing an empty string would throw
                            // IndexOutOfRangeException. Those empty entries still add a trailing
                            // space to givenNames.
                            if (FIO[i].Length > 0)
                                initials += FIO[i][0] + ".";
                            break;
                        }
                }
            }
            #endregion [преобразуем фио]

            // AddSection appends to the end of the document, so the later document.LastSection.Add
            // calls in this method all land in this same section.
            Section section = document.AddSection();

            // Set up page layout.
            section.PageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
            section.PageSetup.Orientation = MigraDocCore.DocumentObjectModel.Orientation.Portrait;
            // The margins leave 210 − 20 − 15 = 175 mm of usable width, about 496 points. Every
            // table below adds its columns up to 494 points, so each one spans nearly the full
            // text width.
            section.PageSetup.LeftMargin = Unit.FromMillimeter(20);
            section.PageSetup.TopMargin = Unit.FromMillimeter(20);
            section.PageSetup.RightMargin = Unit.FromMillimeter(15);
            section.PageSetup.BottomMargin = Unit.FromMillimeter(20);

            Paragraph paragraph_1 = section.AddParagraph();
            paragraph_1.Format.Font.Name = "Times New Roman";
            paragraph_1.Format.Font.Size = 12;
            paragraph_1.Format.Alignment = ParagraphAlignment.Right;
            paragraph_1.Format.SpaceAfter = 20;
            // CMYK (0, 0, 0, 100) is pure black. The same colour is set on every free paragraph in
            // this method.
            paragraph_1.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            paragraph_1.AddFormattedText("Директору ФГБУ «ФКП Росреестра» \r\n", TextFormat.NotBold);

            Paragraph paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            paragraph.Format.SpaceAfter = 20;
            paragraph.AddFormattedText("Согласие \r\n" +
                                        " на обработку персональных данных \r\n", TextFormat.Bold);
            #region [Поля таблицы]
            // The first table has two columns: an 80-point label column and a 414-point column for
            // the full name, taken unchanged from textBoxFIO_I. The second row holds the small
            // caption under the name.
            MigraDocCore.DocumentObjectModel.Tables.Table table_1 = new Table();

            table_1.Borders.Width = 0.3;

            table_1.Rows.LeftIndent = 0;

            //Колонки
            table_1.AddColumn(80);
            table_1.AddColumn(414);
            Row row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Left;
            row.BottomPadding = 0;
            row.Format.SpaceAfter = 0;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row.Cells[0].Borders.Visible = false;
            row.Cells[0].AddParagraph("Настоящим я,");
            row.Cells[1].Borders.Visible = false;
            row.Cells[1].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[1].AddParagraph(textBoxFIO_I.Text);

            row = table_1.AddRow();
            row.Format.Font.Size = 8;
            row.BottomPadding = 0;
            row.Format.SpaceAfter = 0;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row.Cells[0].Borders.Visible = false;
            row.Cells[0].AddParagraph("");
            // Only the top border of the caption cell stays visible, so it draws a line under the
            // name above it. The passport and signature captions below use the same trick.
            row.Cells[1].Borders.Left.Visible = false;
            row.Cells[1].Borders.Right.Visible = false;
            row.Cells[1].Borders.Bottom.Visible = false;
            row.Cells[1].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[1].AddParagraph("(фамилия, имя, отчество)");
            
            document.LastSection.Add(table_1);            
            #endregion [Поля таблицы]

            #region [Паспорт]
            // Single 494-point column. Value rows at 12 points alternate with 8-point caption rows
            // whose top border underlines the value.
            table_1 = new Table();
            table_1.Borders.Width = 0.3;

            table_1.Rows.LeftIndent = 0;

            //Колонки
            table_1.AddColumn(494);
            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row.Cells[0].Borders.Visible = false;
            row.Cells[0].AddParagraph("паспорт серии " + maskedTextBoxSerialNumberP.Text);

            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row.Cells[0].Borders.Left.Visible = false;
            row.Cells[0].Borders.Right.Visible = false;
            row.Cells[0].Borders.Bottom.Visible = false;
            row.Cells[0].AddParagraph("(серия и номер паспорта)");

            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row.Cells[0].Borders.Visible = false;
            // The issue date is always printed as two-digit day, two-digit month and four-digit
            // year, separated by dots.
            row.Cells[0].AddParagraph("выдан " + textBoxWhoGiveP.Text + " " + dateTimePickerWhenGiveP.Value.ToString("dd.MM.yyyy"));

            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row.Cells[0].Borders.Left.Visible = false;
            row.Cells[0].Borders.Right.Visible = false;
            row.Cells[0].Borders.Bottom.Visible = false;
            row.Cells[0].AddParagraph("(кем и когда выдан)");

            document.LastSection.Add(table_1);
            #endregion [Паспорт]
            #region [Регистрация]
            paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Alignment = ParagraphAlignment.Left;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            paragraph.Format.SpaceAfter = 10;
            paragraph.AddFormattedText("Зарегистрированный по адресу:", TextFormat.NotBold);

            // The seven address columns add up to 494 points (90+90+105+105+30+37+37). Row one
            // holds 8-point headings; row two holds the values.
            table_1 = new Table();
            table_1.Borders.Width = 0.3;

            table_1.Rows.LeftIndent = 0;

            //Колонки
            table_1.AddColumn(90);
            table_1.AddColumn(90);
            table_1.AddColumn(105);
            table_1.AddColumn(105);
            table_1.AddColumn(30);
            table_1.AddColumn(37);
            table_1.AddColumn(37);

            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Left;
            row.BottomPadding = 0;
            row.Format.SpaceAfter = 0;

            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row.Borders.Visible = true;
            row.Cells[0].AddParagraph("Регион");
            row.Cells[1].AddParagraph("Район");
            row.Cells[2].AddParagraph("Населенный пункт");
            row.Cells[3].AddParagraph("Улица");
            row.Cells[4].AddParagraph("Номер дома");
            row.Cells[5].AddParagraph("Строение");
            row.Cells[6].AddParagraph("Номер квартиры");
                        
            row = table_1.AddRow();
            row.Format.Font.Size = 10;
            // This changes the document-wide Normal style, so it affects every paragraph in the
            // document that does not set its own font. It must run before the TextMeasurement
            // below, because the measurer takes its font from this style.
            Style style = document.Styles["Normal"];
            style.Font.Size = 10;
            style.Font.Name = "Times New Roman";
            // The measurer gets a clone of the Normal font (Times New Roman at 10 points), which
            // matches the value row's size of 10. Because it is a clone, later style changes do
            // not alter measurements. The 2000×2000-point context exists only for measuring and is
            // never drawn.
            TextMeasurement tm = new TextMeasurement(PdfSharpCore.Drawing.XGraphics.CreateMeasureContext(new PdfSharpCore.Drawing.XSize(2000, 2000), PdfSharpCore.Drawing.XGraphicsUnit.Point, PdfSharpCore.Drawing.XPageDirection.Downwards), document.Styles["Normal"].Font.Clone());
            row.Format.Alignment = ParagraphAlignment.Left;
            row.BottomPadding = 0;
            row.Format.SpaceAfter = 0;
            row.Format.Font.Name = "Times New Roman";
            row.Borders.Visible = true;
            // A blank or whitespace-only field prints as "-", so AutoFitText always receives
            // non-empty trimmed text from this row.
            row.Cells[0].AddParagraph(AutoFitText(row.Cells[0], ((textBoxObl.Text.Trim() == "")? "-" : textBoxObl.Text.Trim()), tm));
            row.Cells[1].AddParagraph(AutoFitText(row.Cells[1], ((textBoxRayon.Text.Trim() == "") ? "-" : textBoxRayon.Text.Trim()), tm));
            row.Cells[2].AddParagraph(AutoFitText(row.Cells[2], ((textBoxNas.Text.Trim() == "") ? "-" : textBoxNas.Text.Trim()), tm));
            row.Cells[3].AddParagraph(AutoFitText(row.Cells[3], ((textBoxStreet.Text.Trim() == "") ? "-" : textBoxStreet.Text.Trim()), tm));
            row.Cells[4].AddParagraph(AutoFitText(row.Cells[4], ((textBoxNomD.Text.Trim() == "") ? "-" : textBoxNomD.Text.Trim()), tm));
            row.Cells[5].AddParagraph(AutoFitText(row.Cells[5], ((textBoxNomS.Text.Trim() == "") ? "-" : textBoxNomS.Text.Trim()), tm));
            row.Cells[6].AddParagraph(AutoFitText(row.Cells[6], ((textBoxNomKv.Text.Trim() == "") ? "-" : textBoxNomKv.Text.Trim()), tm));

            document.LastSection.Add(table_1);
            #endregion [Регистрация]
            #region [Тело]
            // The justified 14-point body paragraph follows directly after the address table,
            // within the same section.
            paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            paragraph.AddFormattedText("соглашаюсь с обработкой ФГБУ «ФКП Росреестра», расположенным по адресу город Москва, Орликов переулок, дом 10, строение 1, " +
                "моих персональных данных, содержащихся в копии основного документа, удостоверяющего личность, а также всех предоставленных мною персональных данных, включаемых в состав сертификатов ключей " 
                + "проверки электронных подписей, включая сбор, запись, систематизацию, накопление, хранение, уточнение (обновление, изменение), использование, обезличивание, блокирование, удаление, уничтожение, "
                + "с целью выполнения условий Регламента Удостоверяющего центра ФГБУ «ФКП Росреестра», и признаю, что персональные данные, заносимые в квалифицированные сертификаты ключей проверки электронных подписей, "
                + "владельцем которых я являюсь, относятся к общедоступным персональным данным. Выданные мне сертификаты могут быть включены в реестры выданных и отозванных сертификатов. "
                + "Согласие действует в течение срока действия выданных мне сертификатов и нахождения их в списках отозванных сертификатов.", TextFormat.NotBold);

            paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            // An empty 14-point paragraph is placed between the body text and the signature table.
            paragraph.AddFormattedText("", TextFormat.NotBold);
            #endregion [Тело]
            #region [Поля таблицы]

            // The signature table uses columns of 120, 10, 140, 10 and 214 points, which total
            // 494. Columns 1 and 3 are borderless spacers between the date, signature and name
            // blocks.
            table_1 = new Table();
            table_1.Borders.Width = 0.3;

            table_1.Rows.LeftIndent = 0;

            //Колонки
            table_1.AddColumn(120);
            table_1.AddColumn(10);
            table_1.AddColumn(140);
            table_1.AddColumn(10);
            table_1.AddColumn(214);

            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 12;
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Cells[0].Borders.Visible = false;
            // The date is the generation moment in day.month.four-digit-year form, followed by "
            // г.". The signature column is left blank so it can be signed by hand.
            row.Cells[0].AddParagraph(System.DateTime.Now.ToString("dd.MM.yyyy г."));
            row.Cells[1].Borders.Visible = false;
            row.Cells[1].AddParagraph("");
            row.Cells[2].Borders.Visible = false;
            row.Cells[2].AddParagraph("");
            row.Cells[3].Borders.Visible = false;
            row.Cells[3].AddParagraph("");
            row.Cells[4].Borders.Visible = false;
            // The full name is repeated here from the same text box used in the first table.
            row.Cells[4].AddParagraph(textBoxFIO_I.Text);

            // In the caption row, cells 0, 2 and 4 keep only their top border, which forms the
            // lines for date, signature and name. The spacer cells 1 and 3 have no borders.
            row = table_1.AddRow();
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Name = "Times New Roman";
            row.Format.Font.Size = 8;
            row.Cells[0].Borders.Left.Visible = false;
            row.Cells[0].Borders.Right.Visible = false;
            row.Cells[0].Borders.Bottom.Visible = false;
            row.Cells[0].AddParagraph("(Дата)");
            row.Cells[1].Borders.Visible = false;
            row.Cells[1].AddParagraph("");
            row.Cells[2].Borders.Left.Visible = false;
            row.Cells[2].Borders.Right.Visible = false;
            row.Cells[2].Borders.Bottom.Visible = false;
            row.Cells[2].AddParagraph("(Подпись)");
            row.Cells[3].Borders.Visible = false;
            row.Cells[3].AddParagraph("");
            row.Cells[4].Borders.Left.Visible = false;
            row.Cells[4].Borders.Right.Visible = false;
            row.Cells[4].Borders.Bottom.Visible = false;
            row.Cells[4].AddParagraph("(Ф.И.О.)");

            document.LastSection.Add(table_1);
            #endregion [Поля таблицы]

            #region [Тело]
            paragraph = section.AddParagraph();
            paragraph.Format.Font.Name = "Times New Roman";
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.Format.Font.Color = Color.FromCmyk(0, 0, 0, 100);
            paragraph.AddFormattedText("", TextFormat.NotBold);
            #endregion [Тело]
            // Returns the same Document instance it was given, with one section appended.
            return document;
        }
        #region [AutoFitText]

        // Break words that are too wide for the cell.
        private string AutoFitText(MigraDocCore.DocumentObjectModel.Tables.Cell cell, string text, TextMeasurement tm)
        {
            // Usable width of the cell
            Unit cellwidth = cell.Column.Width - cell.Table.Borders.Width - cell.Borders.Width - 8;
            char[] delimiters = { ' ', '-' };
            // Consecutive delimiters give empty entries in words. An empty text gives a single
            // empty entry, but the check below returns before the loop runs.
            string[] words = text.Split(delimiters);

            if (text == "")
                return text;
            else
            {
                StringBuilder fittedOutput = new StringBuilder(text);

                // Each word is replaced at its own position only; pos moves past the fitted word
                // and the one delimiter after it. The spaces and hyphens survive because only the
                // word text is substituted in the original string.
                int pos = 0;
                foreach (string word in words)
                {
                    // MakeFit returns an unchanged word when it already fits, and returns an empty
                    // string for an empty entry. This keeps pos accurate, because pos advances by
                    // the fitted length plus one delimiter.
                    string fittedWord = MakeFit(word, cellwidth, tm);
                    // Empty entries from doubled delimiters are not replaced, but pos still moves
                    // past their delimiter. For example, in "a--b" pos goes 0 → 2 → 3, and 3 is
                    // exactly where "b" starts.
                    if (word.Length != 0)
                        fittedOutput.Replace(word, fittedWord, pos, word.Length);
                    pos += fittedWord.Length + 1;
                }

                return fittedOutput.ToString();
            }
        }

        // Is this word too wide for the column?
        static private bool TooWide(string word, Unit width, TextMeasurement tm)
        {
            // Measures the string in points with the font held by tm. The result is compared with
            // the width converted to points, so the width may be given in any unit.
            PdfSharpCore.Drawing.XSize size = tm.MeasureString(word, UnitType.Point);
            double pointWidth = size.Width;
            return pointWidth > width.Point;
        }

        // If this word is too wide, insert line breaks
        // so that each piece fits the width.
        static private string MakeFit(string word, Unit width, TextMeasurement tm)
        {
            // Builds pieces greedily, character by character. When adding the next character would
            // make the current piece too wide, the piece is closed with "\n" and that character
            // starts a new piece. A word that already fits comes back unchanged and contains no
            // line break.
            StringBuilder res = new StringBuilder();
            string currWord = String.Empty;

            foreach (var c in word)
            {
                // Each check re-measures the whole current piece plus the new character, so a long
                // word costs one measurement per character.
                if (TooWide(currWord + c, width, tm))
                {
                    res.Append(currWord + "\n");
                    currWord = c.ToString();
                }
                else
                {
                    currWord = currWord + c;
                }
            }
            // The last piece is appended without a trailing line break, so the result never ends
            // in "\n" unless the word is empty.
            res.Append(currWord);
            return res.ToString();
        }
        #endregion [AutoFitText]



        //---------------------Вывод месяца----------------------------//
        private string Curent_Month(string month)
        {
            // The twelve checks are independent ifs. No replacement name equals any key, so at
            // most one of them fires. For example, "03" becomes "марта", while any other input,
            // such as "3" or "13", is returned unchanged.
            if (month == "01")
            {
                month = "января";
            }

            if (month == "02")
            {
                month = "февраля";
            }

            if (month == "03")
            {
                month = "марта";
            }

            if (month == "04")
            {
                month = "апреля";
            }

            if (month == "05")
            {
                month = "мая";
            }

            if (month == "06")
            {
                month = "июня";
            }

            if (month == "07")
            {
                month = "июля";
            }

            if (month == "08")
            {
                month = "августа";
            }

            if (month == "09")
            {
                month = "сентября";
            }

            if (month == "10")
            {
                month = "октября";
            }

            if (month == "11")
            {
                month = "ноября";
            }

            if (month == "12")
            {
                month = "декабря";
            }
            // A match replaces the parameter itself, so the method returns either the month name
            // or the original string.
            return month;
        }
    }
}
