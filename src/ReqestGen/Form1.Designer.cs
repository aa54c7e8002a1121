using System;
using System.Windows.Forms;

namespace ReqestGen
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxSubuect = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkedListBoxOID = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxOrg_I = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxOrg_V = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxPostDir_I = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxPostDir_V = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxFIO_Dir_I = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxFIO_Dir_V = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxDover = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboxRegion = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.maskedTextBoxINN = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.maskedTextBoxOGRN = new System.Windows.Forms.MaskedTextBox();
            this.labelAlertOrg = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxFIO_I = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxFIO_V = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxPost_I = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxPost_V = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxOU = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxCodeWord = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.maskedTextBoxSNILS = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.maskedTextBoxSerialNumberP = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.dateTimePickerWhenGiveP = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxWhoGiveP = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxPasportAddress = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxObl = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxRayon = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxNas = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxStreet = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxNomD = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxNomS = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxNomKv = new System.Windows.Forms.TextBox();
            this.labelAlertZayv = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 444);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Начало";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(16, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Заявление на изготовление квалифицированного сертификата ключа проверки электронной подписи";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(19, 44);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(730, 300);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "Порядок работы:\n1. На вкладке «Тип субъекта» выберите тип субъекта и область применения сертификата.\n2. На вкладке «Организация» заполните сведения об организации (их можно сохранить кнопкой «Сохранить организацию», тогда они будут подставляться при следующем запуске).\n3. На вкладке «Заявитель» заполните сведения о заявителе.\n4. На вкладке «Документы» напечатайте заявление и согласие на обработку персональных данных (PDF), сформируйте ключи и запрос на сертификат, сохраните заявление в XML.\n\nСообщения о найденных ошибках выводятся в поле внизу окна.\n\nПакетный режим: requestgen.exe /mode [pdf|key|both] /path [файл или папка с файлами .xml, .xls, .xlsx]";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(16, 410);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(300, 20);
            this.label38.TabIndex = 2;
            this.label38.Text = "Версия:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(390, 405);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(250, 28);
            this.button2.TabIndex = 3;
            this.button2.Text = "Загрузить заявление из XML";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(650, 405);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 4;
            this.button1.Text = "Далее >>";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.comboBoxSubuect);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.checkedListBoxOID);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(768, 444);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Тип субъекта";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Тип субъекта:";
            // 
            // comboBoxSubuect
            // 
            this.comboBoxSubuect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubuect.FormattingEnabled = true;
            this.comboBoxSubuect.Items.AddRange(new object[] {
            "Сотрудники ФГБУ ФКП Росреестра и его филиалов",
            "Сотрудники Росреестра и его территориальных органов",
            "Заявитель- Физическое лицо или его представитель",
            "Физическое лицо, представляющее юр.лицо",
            "Индивидуальный предприниматель"});
            this.comboBoxSubuect.Location = new System.Drawing.Point(19, 37);
            this.comboBoxSubuect.Name = "comboBoxSubuect";
            this.comboBoxSubuect.Size = new System.Drawing.Size(600, 21);
            this.comboBoxSubuect.TabIndex = 1;
            this.comboBoxSubuect.SelectedIndexChanged += new System.EventHandler(this.comboBoxSubuect_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Область применения сертификата:";
            // 
            // checkedListBoxOID
            // 
            this.checkedListBoxOID.CheckOnClick = true;
            this.checkedListBoxOID.FormattingEnabled = true;
            this.checkedListBoxOID.Location = new System.Drawing.Point(19, 97);
            this.checkedListBoxOID.Name = "checkedListBoxOID";
            this.checkedListBoxOID.Size = new System.Drawing.Size(730, 124);
            this.checkedListBoxOID.TabIndex = 3;
            this.checkedListBoxOID.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxOID_SelectedIndexChanged);
            this.checkedListBoxOID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxOID_ItemCheck);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 230);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(730, 40);
            this.label4.TabIndex = 4;
            this.label4.Text = "Пункт «Защищенная электронная почта» отмечен всегда. При выборе формирования документов как результата оказания услуги он обязателен.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 275);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(730, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "Для других типов субъектов заявление пока не формируется.";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(650, 405);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 28);
            this.button3.TabIndex = 6;
            this.button3.Text = "Далее >>";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.button9);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(768, 444);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Организация";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBoxOrg_I);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.textBoxOrg_V);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.textBoxPostDir_I);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBoxPostDir_V);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBoxFIO_Dir_I);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textBoxFIO_Dir_V);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.textBoxDover);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.comboxRegion);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.textBoxCity);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.textBoxAddress);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.maskedTextBoxINN);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.maskedTextBoxOGRN);
            this.groupBox4.Controls.Add(this.labelAlertOrg);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(756, 390);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "Сведения об организации";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(320, 20);
            this.label14.TabIndex = 0;
            this.label14.Text = "Наименование организации:";
            // 
            // textBoxOrg_I
            // 
            this.textBoxOrg_I.FormattingEnabled = true;
            this.textBoxOrg_I.Location = new System.Drawing.Point(340, 24);
            this.textBoxOrg_I.Name = "textBoxOrg_I";
            this.textBoxOrg_I.Size = new System.Drawing.Size(400, 20);
            this.textBoxOrg_I.TabIndex = 1;
            this.textBoxOrg_I.SelectedIndexChanged += new System.EventHandler(this.textBoxOrg_I_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(12, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(320, 20);
            this.label19.TabIndex = 2;
            this.label19.Text = "Наименование организации (род. падеж):";
            this.label19.Visible = false;
            // 
            // textBoxOrg_V
            // 
            this.textBoxOrg_V.Location = new System.Drawing.Point(340, 52);
            this.textBoxOrg_V.Name = "textBoxOrg_V";
            this.textBoxOrg_V.Size = new System.Drawing.Size(400, 20);
            this.textBoxOrg_V.TabIndex = 3;
            this.textBoxOrg_V.Visible = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(320, 20);
            this.label15.TabIndex = 4;
            this.label15.Text = "Должность руководителя:";
            // 
            // textBoxPostDir_I
            // 
            this.textBoxPostDir_I.AccessibleDescription = "Допустимы русские буквы, латинская I, точка, дефис и пробел";
            this.textBoxPostDir_I.Location = new System.Drawing.Point(340, 52);
            this.textBoxPostDir_I.Name = "textBoxPostDir_I";
            this.textBoxPostDir_I.Size = new System.Drawing.Size(400, 20);
            this.textBoxPostDir_I.TabIndex = 5;
            this.textBoxPostDir_I.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPostDir_I_KeyPress);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(320, 20);
            this.label16.TabIndex = 6;
            this.label16.Text = "Должность руководителя (род. падеж):";
            // 
            // textBoxPostDir_V
            // 
            this.textBoxPostDir_V.AccessibleDescription = "Допустимы русские буквы, латинская I, точка, дефис и пробел";
            this.textBoxPostDir_V.Location = new System.Drawing.Point(340, 80);
            this.textBoxPostDir_V.Name = "textBoxPostDir_V";
            this.textBoxPostDir_V.Size = new System.Drawing.Size(400, 20);
            this.textBoxPostDir_V.TabIndex = 7;
            this.textBoxPostDir_V.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPostDir_V_KeyPress);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(12, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(320, 20);
            this.label17.TabIndex = 8;
            this.label17.Text = "ФИО руководителя:";
            // 
            // textBoxFIO_Dir_I
            // 
            this.textBoxFIO_Dir_I.AccessibleDescription = "Допустимы только русские буквы, дефис и пробел";
            this.textBoxFIO_Dir_I.Location = new System.Drawing.Point(340, 108);
            this.textBoxFIO_Dir_I.Name = "textBoxFIO_Dir_I";
            this.textBoxFIO_Dir_I.Size = new System.Drawing.Size(400, 20);
            this.textBoxFIO_Dir_I.TabIndex = 9;
            this.textBoxFIO_Dir_I.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFIO_I_KeyPress);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(12, 139);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(320, 20);
            this.label18.TabIndex = 10;
            this.label18.Text = "ФИО руководителя (род. падеж):";
            // 
            // textBoxFIO_Dir_V
            // 
            this.textBoxFIO_Dir_V.AccessibleDescription = "Допустимы только русские буквы, дефис и пробел";
            this.textBoxFIO_Dir_V.Location = new System.Drawing.Point(340, 136);
            this.textBoxFIO_Dir_V.Name = "textBoxFIO_Dir_V";
            this.textBoxFIO_Dir_V.Size = new System.Drawing.Size(400, 20);
            this.textBoxFIO_Dir_V.TabIndex = 11;
            this.textBoxFIO_Dir_V.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFIO_I_KeyPress);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 167);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(320, 20);
            this.label20.TabIndex = 12;
            this.label20.Text = "Документ, определяющий полномочия руководителя:";
            // 
            // textBoxDover
            // 
            this.textBoxDover.Location = new System.Drawing.Point(340, 164);
            this.textBoxDover.Name = "textBoxDover";
            this.textBoxDover.Size = new System.Drawing.Size(400, 20);
            this.textBoxDover.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 195);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(320, 20);
            this.label22.TabIndex = 14;
            this.label22.Text = "Регион:";
            // 
            // comboxRegion
            // 
            this.comboxRegion.FormattingEnabled = true;
            this.comboxRegion.Items.AddRange(new object[] {
            "01 Республика Адыгея",
            "02 Республика Башкортостан",
            "03 Республика Бурятия",
            "04 Республика Алтай",
            "05 Республика Дагестан",
            "06 Республика Ингушетия",
            "07 Кабардино-Балкарская Республика",
            "08 Республика Калмыкия",
            "09 Карачаево-Черкесская Республика",
            "10 Республика Карелия",
            "11 Республика Коми",
            "12 Республика Марий Эл",
            "13 Республика Мордовия",
            "14 Республика Саха (Якутия)",
            "15 Республика Северная Осетия - Алания",
            "16 Республика Татарстан",
            "17 Республика Тыва",
            "18 Удмуртская Республика",
            "19 Республика Хакасия",
            "20 Чеченская Республика",
            "21 Чувашская Республика",
            "22 Алтайский край",
            "23 Краснодарский край",
            "24 Красноярский край",
            "25 Приморский край",
            "26 Ставропольский край",
            "27 Хабаровский край",
            "28 Амурская область",
            "29 Архангельская область",
            "30 Астраханская область",
            "31 Белгородская область",
            "32 Брянская область",
            "33 Владимирская область",
            "34 Волгоградская область",
            "35 Вологодская область",
            "36 Воронежская область",
            "37 Ивановская область",
            "38 Иркутская область",
            "39 Калининградская область",
            "40 Калужская область",
            "41 Камчатский край",
            "42 Кемеровская область",
            "43 Кировская область",
            "44 Костромская область",
            "45 Курганская область",
            "46 Курская область",
            "47 Ленинградская область",
            "48 Липецкая область",
            "49 Магаданская область",
            "50 Московская область",
            "51 Мурманская область",
            "52 Нижегородская область",
            "53 Новгородская область",
            "54 Новосибирская область",
            "55 Омская область",
            "56 Оренбургская область",
            "57 Орловская область",
            "58 Пензенская область",
            "59 Пермский край",
            "60 Псковская область",
            "61 Ростовская область",
            "62 Рязанская область",
            "63 Самарская область",
            "64 Саратовская область",
            "65 Сахалинская область",
            "66 Свердловская область",
            "67 Смоленская область",
            "68 Тамбовская область",
            "69 Тверская область",
            "70 Томская область",
            "71 Тульская область",
            "72 Тюменская область",
            "73 Ульяновская область",
            "74 Челябинская область",
            "75 Забайкальский край",
            "76 Ярославская область",
            "77 город Москва",
            "78 город Санкт-Петербург",
            "79 Еврейская автономная область",
            "83 Ненецкий автономный округ",
            "86 Ханты-Мансийский автономный округ - Югра",
            "87 Чукотский автономный округ",
            "89 Ямало-Ненецкий автономный округ",
            "91 Республика Крым",
            "92 город Севастополь"});
            this.comboxRegion.Location = new System.Drawing.Point(340, 192);
            this.comboxRegion.Name = "comboxRegion";
            this.comboxRegion.Size = new System.Drawing.Size(400, 20);
            this.comboxRegion.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 223);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(320, 20);
            this.label23.TabIndex = 16;
            this.label23.Text = "Город (населенный пункт):";
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new System.Drawing.Point(340, 220);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(400, 20);
            this.textBoxCity.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(12, 251);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(320, 20);
            this.label24.TabIndex = 18;
            this.label24.Text = "Адрес (улица, дом):";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(340, 248);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(400, 20);
            this.textBoxAddress.TabIndex = 19;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 279);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(320, 20);
            this.label21.TabIndex = 20;
            this.label21.Text = "ИНН:";
            // 
            // maskedTextBoxINN
            // 
            this.maskedTextBoxINN.Location = new System.Drawing.Point(340, 276);
            this.maskedTextBoxINN.Mask = "000000000000";
            this.maskedTextBoxINN.Name = "maskedTextBoxINN";
            this.maskedTextBoxINN.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBoxINN.TabIndex = 21;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 307);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(320, 20);
            this.label13.TabIndex = 22;
            this.label13.Text = "ОГРН:";
            // 
            // maskedTextBoxOGRN
            // 
            this.maskedTextBoxOGRN.Location = new System.Drawing.Point(340, 304);
            this.maskedTextBoxOGRN.Mask = "000000000000000";
            this.maskedTextBoxOGRN.Name = "maskedTextBoxOGRN";
            this.maskedTextBoxOGRN.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBoxOGRN.TabIndex = 23;
            // 
            // labelAlertOrg
            // 
            this.labelAlertOrg.ForeColor = System.Drawing.Color.Red;
            this.labelAlertOrg.Location = new System.Drawing.Point(12, 338);
            this.labelAlertOrg.Name = "labelAlertOrg";
            this.labelAlertOrg.Size = new System.Drawing.Size(730, 30);
            this.labelAlertOrg.TabIndex = 24;
            this.labelAlertOrg.Text = "Сведения об организации включаются в сертификат: проверьте их по учредительным документам.";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(390, 405);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(250, 28);
            this.button9.TabIndex = 1;
            this.button9.Text = "Сохранить организацию";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(650, 405);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 28);
            this.button4.TabIndex = 2;
            this.button4.Text = "Далее >>";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.button10);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(768, 444);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Заявитель";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.textBoxFIO_I);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.textBoxFIO_V);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.textBoxPost_I);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.textBoxPost_V);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.textBoxOU);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.textBoxEmail);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.textBoxCodeWord);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.maskedTextBoxSNILS);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.maskedTextBoxSerialNumberP);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.dateTimePickerWhenGiveP);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.textBoxWhoGiveP);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.textBoxPasportAddress);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.textBoxObl);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.textBoxRayon);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.textBoxNas);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.textBoxStreet);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.textBoxNomD);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.textBoxNomS);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.textBoxNomKv);
            this.groupBox1.Controls.Add(this.labelAlertZayv);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(756, 390);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Сведения о заявителе";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(12, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(200, 20);
            this.label27.TabIndex = 0;
            this.label27.Text = "ФИО:";
            // 
            // textBoxFIO_I
            // 
            this.textBoxFIO_I.AccessibleDescription = "Допустимы только русские буквы, дефис и пробел";
            this.textBoxFIO_I.Location = new System.Drawing.Point(215, 22);
            this.textBoxFIO_I.Name = "textBoxFIO_I";
            this.textBoxFIO_I.Size = new System.Drawing.Size(520, 20);
            this.textBoxFIO_I.TabIndex = 1;
            this.textBoxFIO_I.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFIO_I_KeyPress);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(12, 51);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(200, 20);
            this.label28.TabIndex = 2;
            this.label28.Text = "ФИО (род. падеж):";
            this.label28.Visible = false;
            // 
            // textBoxFIO_V
            // 
            this.textBoxFIO_V.Location = new System.Drawing.Point(215, 48);
            this.textBoxFIO_V.Name = "textBoxFIO_V";
            this.textBoxFIO_V.Size = new System.Drawing.Size(520, 20);
            this.textBoxFIO_V.TabIndex = 3;
            this.textBoxFIO_V.Visible = false;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(12, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(200, 20);
            this.label29.TabIndex = 4;
            this.label29.Text = "Должность (не заполняется):";
            // 
            // textBoxPost_I
            // 
            this.textBoxPost_I.AccessibleDescription = "Допустимы русские буквы, латинская I, дефис и пробел";
            this.textBoxPost_I.Location = new System.Drawing.Point(215, 48);
            this.textBoxPost_I.Name = "textBoxPost_I";
            this.textBoxPost_I.Size = new System.Drawing.Size(520, 20);
            this.textBoxPost_I.TabIndex = 5;
            this.textBoxPost_I.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPost_I_KeyPress);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(12, 77);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(200, 20);
            this.label30.TabIndex = 6;
            this.label30.Text = "Должность (род. падеж):";
            this.label30.Visible = false;
            // 
            // textBoxPost_V
            // 
            this.textBoxPost_V.Location = new System.Drawing.Point(215, 74);
            this.textBoxPost_V.Name = "textBoxPost_V";
            this.textBoxPost_V.Size = new System.Drawing.Size(520, 20);
            this.textBoxPost_V.TabIndex = 7;
            this.textBoxPost_V.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 77);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 20);
            this.label26.TabIndex = 8;
            this.label26.Text = "Подразделение (не заполняется):";
            // 
            // textBoxOU
            // 
            this.textBoxOU.AccessibleDescription = "Допустимы русские буквы, цифры, латинская I, №, запятая, точка, скобки, дефис и пробел";
            this.textBoxOU.Location = new System.Drawing.Point(215, 74);
            this.textBoxOU.Name = "textBoxOU";
            this.textBoxOU.Size = new System.Drawing.Size(520, 20);
            this.textBoxOU.TabIndex = 9;
            this.textBoxOU.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOU_KeyPress);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(12, 103);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 20);
            this.label31.TabIndex = 10;
            this.label31.Text = "Адрес электронной почты:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(215, 100);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(520, 20);
            this.textBoxEmail.TabIndex = 11;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(12, 129);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 20);
            this.label32.TabIndex = 12;
            this.label32.Text = "Кодовое слово:";
            // 
            // textBoxCodeWord
            // 
            this.textBoxCodeWord.Location = new System.Drawing.Point(215, 126);
            this.textBoxCodeWord.Name = "textBoxCodeWord";
            this.textBoxCodeWord.Size = new System.Drawing.Size(520, 20);
            this.textBoxCodeWord.TabIndex = 13;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(12, 155);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(200, 20);
            this.label36.TabIndex = 14;
            this.label36.Text = "СНИЛС:";
            // 
            // maskedTextBoxSNILS
            // 
            this.maskedTextBoxSNILS.Location = new System.Drawing.Point(215, 152);
            this.maskedTextBoxSNILS.Mask = "00000000000";
            this.maskedTextBoxSNILS.Name = "maskedTextBoxSNILS";
            this.maskedTextBoxSNILS.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBoxSNILS.TabIndex = 15;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(12, 181);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(200, 20);
            this.label33.TabIndex = 16;
            this.label33.Text = "Паспорт, серия и номер:";
            // 
            // maskedTextBoxSerialNumberP
            // 
            this.maskedTextBoxSerialNumberP.Location = new System.Drawing.Point(215, 178);
            this.maskedTextBoxSerialNumberP.Mask = "00 00 № 000000";
            this.maskedTextBoxSerialNumberP.Name = "maskedTextBoxSerialNumberP";
            this.maskedTextBoxSerialNumberP.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBoxSerialNumberP.TabIndex = 17;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(12, 207);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(200, 20);
            this.label34.TabIndex = 18;
            this.label34.Text = "Дата выдачи:";
            // 
            // dateTimePickerWhenGiveP
            // 
            this.dateTimePickerWhenGiveP.CustomFormat = "dd.MM.yyyy";
            this.dateTimePickerWhenGiveP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerWhenGiveP.Location = new System.Drawing.Point(215, 204);
            this.dateTimePickerWhenGiveP.Name = "dateTimePickerWhenGiveP";
            this.dateTimePickerWhenGiveP.Size = new System.Drawing.Size(160, 20);
            this.dateTimePickerWhenGiveP.TabIndex = 19;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(12, 233);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(200, 20);
            this.label35.TabIndex = 20;
            this.label35.Text = "Кем выдан:";
            // 
            // textBoxWhoGiveP
            // 
            this.textBoxWhoGiveP.Location = new System.Drawing.Point(215, 230);
            this.textBoxWhoGiveP.Name = "textBoxWhoGiveP";
            this.textBoxWhoGiveP.Size = new System.Drawing.Size(520, 20);
            this.textBoxWhoGiveP.TabIndex = 21;
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new System.Drawing.Point(12, 262);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(300, 20);
            this.label37.TabIndex = 22;
            this.label37.Text = "Адрес регистрации:";
            // 
            // textBoxPasportAddress
            // 
            this.textBoxPasportAddress.Location = new System.Drawing.Point(215, 259);
            this.textBoxPasportAddress.Name = "textBoxPasportAddress";
            this.textBoxPasportAddress.Size = new System.Drawing.Size(520, 20);
            this.textBoxPasportAddress.TabIndex = 23;
            this.textBoxPasportAddress.Visible = false;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(12, 286);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 16);
            this.label39.TabIndex = 24;
            this.label39.Text = "Регион";
            // 
            // textBoxObl
            // 
            this.textBoxObl.Location = new System.Drawing.Point(12, 304);
            this.textBoxObl.Name = "textBoxObl";
            this.textBoxObl.Size = new System.Drawing.Size(110, 20);
            this.textBoxObl.TabIndex = 25;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(128, 286);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 16);
            this.label40.TabIndex = 26;
            this.label40.Text = "Район";
            // 
            // textBoxRayon
            // 
            this.textBoxRayon.Location = new System.Drawing.Point(128, 304);
            this.textBoxRayon.Name = "textBoxRayon";
            this.textBoxRayon.Size = new System.Drawing.Size(110, 20);
            this.textBoxRayon.TabIndex = 27;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(244, 286);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(120, 16);
            this.label41.TabIndex = 28;
            this.label41.Text = "Населенный пункт";
            // 
            // textBoxNas
            // 
            this.textBoxNas.Location = new System.Drawing.Point(244, 304);
            this.textBoxNas.Name = "textBoxNas";
            this.textBoxNas.Size = new System.Drawing.Size(120, 20);
            this.textBoxNas.TabIndex = 29;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(370, 286);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 16);
            this.label42.TabIndex = 30;
            this.label42.Text = "Улица";
            // 
            // textBoxStreet
            // 
            this.textBoxStreet.Location = new System.Drawing.Point(370, 304);
            this.textBoxStreet.Name = "textBoxStreet";
            this.textBoxStreet.Size = new System.Drawing.Size(150, 20);
            this.textBoxStreet.TabIndex = 31;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(526, 286);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 16);
            this.label43.TabIndex = 32;
            this.label43.Text = "Дом";
            // 
            // textBoxNomD
            // 
            this.textBoxNomD.Location = new System.Drawing.Point(526, 304);
            this.textBoxNomD.Name = "textBoxNomD";
            this.textBoxNomD.Size = new System.Drawing.Size(60, 20);
            this.textBoxNomD.TabIndex = 33;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(592, 286);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 16);
            this.label44.TabIndex = 34;
            this.label44.Text = "Строение";
            // 
            // textBoxNomS
            // 
            this.textBoxNomS.Location = new System.Drawing.Point(592, 304);
            this.textBoxNomS.Name = "textBoxNomS";
            this.textBoxNomS.Size = new System.Drawing.Size(60, 20);
            this.textBoxNomS.TabIndex = 35;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(658, 286);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 16);
            this.label45.TabIndex = 36;
            this.label45.Text = "Квартира";
            // 
            // textBoxNomKv
            // 
            this.textBoxNomKv.Location = new System.Drawing.Point(658, 304);
            this.textBoxNomKv.Name = "textBoxNomKv";
            this.textBoxNomKv.Size = new System.Drawing.Size(60, 20);
            this.textBoxNomKv.TabIndex = 37;
            // 
            // labelAlertZayv
            // 
            this.labelAlertZayv.ForeColor = System.Drawing.Color.Red;
            this.labelAlertZayv.Location = new System.Drawing.Point(12, 332);
            this.labelAlertZayv.Name = "labelAlertZayv";
            this.labelAlertZayv.Size = new System.Drawing.Size(730, 20);
            this.labelAlertZayv.TabIndex = 38;
            this.labelAlertZayv.Text = "Сведения о заявителе заполняются по паспорту.";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 410);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(360, 20);
            this.label25.TabIndex = 1;
            this.label25.Text = "Все поля, кроме строения и квартиры, обязательны.";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(390, 405);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(250, 28);
            this.button10.TabIndex = 2;
            this.button10.Text = "Очистить данные заявителя";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(650, 405);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 28);
            this.button5.TabIndex = 3;
            this.button5.Text = "Далее >>";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.button8);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.button6);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.button7);
            this.tabPage5.Controls.Add(this.label9);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(768, 444);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Документы";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(16, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(730, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Документы и ключи";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(19, 44);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(260, 30);
            this.button8.TabIndex = 1;
            this.button8.Text = "Печать заявления (PDF)";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(290, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(460, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Заявление и согласие на обработку персональных данных.";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(19, 84);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(260, 30);
            this.button6.TabIndex = 3;
            this.button6.Text = "Сформировать запрос";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(290, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(460, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Ключевая пара ГОСТ Р 34.10-2001 и запрос на сертификат (.req).";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(19, 124);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(260, 30);
            this.button7.TabIndex = 5;
            this.button7.Text = "Сохранить заявление в XML";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(290, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(460, 20);
            this.label9.TabIndex = 6;
            this.label9.Text = "Файл можно загрузить снова или обработать в пакетном режиме.";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(730, 20);
            this.label10.TabIndex = 7;
            this.label10.Text = "Порядок:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(16, 204);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(730, 20);
            this.label11.TabIndex = 8;
            this.label11.Text = "1. Напечатайте заявление и согласие, подпишите их.";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 228);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(730, 20);
            this.label12.TabIndex = 9;
            this.label12.Text = "2. Сформируйте запрос на сертификат: ключи создаются криптопровайдером КриптоПро CSP.";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(16, 252);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(730, 20);
            this.label46.TabIndex = 10;
            this.label46.Text = "3. Передайте документы и файл запроса в удостоверяющий центр.";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 470);
            this.tabControl1.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 488);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(776, 120);
            this.textBox1.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Заявление на квалифицированный сертификат ключа проверки электронной подписи";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private bool Check_Step_2()
        {
            int checkedCount = 0;
            for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++)
            {
                if (checkedListBoxOID.GetItemCheckState(i) == CheckState.Checked || checkedListBoxOID.GetItemCheckState(i) == CheckState.Indeterminate)
                {
                    checkedCount++;
                }
            }

            for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++)
            {
                if (checkedListBoxOID.Items[i].ToString() == "Защищенная электронная почта")
                {
                    if (this.checkedListBoxOID.GetItemCheckState(i) == CheckState.Unchecked)
                    {
                        for (int j = 0; j < this.checkedListBoxOID.Items.Count; j++)
                        {
                            if (checkedListBoxOID.Items[j].ToString() == "Формирование документов как результата оказания услуги со стороны органов кадастрового учета")
                            {
                                if (checkedListBoxOID.GetItemCheckState(j) == CheckState.Checked)
                                {
                                    textBox1.Text += "ШАГ 2: Не указана область применения сертификата - Защищенная электронная почта" + "\r\n";
                                    return false;
                                }

                            }
                            if (checkedListBoxOID.Items[j].ToString() == "Формирование документов как результата оказания услуги со стороны органов регистрации прав")
                            {
                                if (checkedListBoxOID.GetItemCheckState(j) == CheckState.Checked)
                                {
                                    textBox1.Text += "ШАГ 2: Не указана область применения сертификата - Защищенная электронная почта" + "\r\n";
                                    return false;
                                }

                            }

                        }
                    }
                }
            }


            if (checkedCount == 0)
            {
                textBox1.Text += "ШАГ 2: Не указана область применения сертификата" + "\r\n";
                return false;
            }
            return true;
        }
        private bool Check_Step_3()
        {
            String all = "";
            string[] delimiterChars = { System.Environment.NewLine };
            int matchCount = 0;
            if (textBoxOrg_I.Text == "") { all += "ШАГ 3: Не заполнено поле наименование организации" + "\r\n"; } else { string[] words = (comboBoxSubuect.Text == "Сотрудники Росреестра и его территориальных органов" ? global::ReqestGen.Resources.Resource1.UR_Org : global::ReqestGen.Resources.Resource1.F_Org).Split(delimiterChars, System.StringSplitOptions.RemoveEmptyEntries); foreach (string s in words) { if (textBoxOrg_I.Text == s) { matchCount++; } }; if (matchCount == 0) { all += "ШАГ 3: Наименование организации указано не верно" + "\r\n"; } }
            if (textBoxPostDir_I.Text == "" || !check_char(textBoxPostDir_I.Text, "Ая09I.")) { all += "ШАГ 3:Не заполнено или некорректно поле должность руководителя" + "\r\n"; }
            if (textBoxPostDir_V.Text == "" || !check_char(textBoxPostDir_V.Text, "Ая09I.")) { all += "ШАГ 3:Не заполнено или некорректно поле должность руководителя" + "\r\n"; }
            if (textBoxFIO_Dir_I.Text == "" || !check_char(textBoxFIO_Dir_I.Text, "Ая09")) { all += "ШАГ 3:Не заполнено или некорректно поле ФИО руководителя" + "\r\n"; }
            if (textBoxFIO_Dir_V.Text == "" || !check_char(textBoxFIO_Dir_V.Text, "Ая09")) { all += "ШАГ 3:Не заполнено или некорректно поле ФИО руководителя" + "\r\n"; }
            if (textBoxDover.Text == "") { all += "ШАГ 3:Не заполнено поле Документ, определяющий полномочия директора" + "\r\n"; }

            if (comboxRegion.Text == "") { all += "ШАГ 3:Не указан адрес (регион)" + "\r\n"; }
            if (textBoxCity.Text == "") { all += "ШАГ 3:Не указан адрес (город,населенный пункт)" + "\r\n"; }
            if (textBoxAddress.Text == "") { all += "ШАГ 3:Не указан адрес(улица,дом)" + "\r\n"; }

            if (maskedTextBoxINN.Text == "" | !Check_INN(maskedTextBoxINN.Text)) { all += "ШАГ 3:Не указан или заполнено не верно поле ИНН организации" + "\r\n"; }

            if (maskedTextBoxOGRN.Text == "" | !Check_OGRN(maskedTextBoxOGRN.Text)) { all += "ШАГ 3:Не указан или заполнено не верно поле ОГРН организации" + "\r\n"; }

            textBox1.Text += all;
            if (all == "") { return true; } else { return false; }
        }
        private bool check_char(string text, string check)
        {
            var valid = true;
            if (check == "Ая09")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if ((ch >= 1040 && ch <= 1103) || (ch >= '0' && ch <= '9') || ch == '№' || ch == '\b' || ch == 'Ё' || ch == 'ё' || ch == '-' || ch == ' ' || Convert.ToInt32(ch) == 1) { }
                    else { valid = false; }

                }
            }
            if (check == "Ая09(),.")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if ((ch >= 1040 && ch <= 1103) || (ch >= '0' && ch <= '9') || ch == ',' || ch == '.' || ch == '(' || ch == ')' || ch == '\b' || ch == '№' || ch == 'Ё' || ch == 'ё' || ch == '-' || ch == ' ' || Convert.ToInt32(ch) == 1) { }
                    else { valid = false; }

                }
            }
            if (check == "Ая09I.")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if ((ch >= 1040 && ch <= 1103) || (ch >= '0' && ch <= '9') || ch == '.' || ch == 'I' || ch == '\b' || ch == 'Ё' || ch == 'ё' || ch == '-' || ch == ' ' || Convert.ToInt32(ch) == 1) { }
                    else { valid = false; }

                }
            }


            return valid;
        }
        private bool Check_Step_4()
        {
            string all = "";

            if (maskedTextBoxSNILS.Text == "" | !Check_SNILS(maskedTextBoxSNILS.Text)) { all += "ШАГ 4: Не верно указан СНИЛС" + "\r\n"; }
            if (textBoxFIO_I.Text == "" || !check_char(textBoxFIO_I.Text, "Ая09")) { all += "ШАГ 4: Не заполнено или некорректно поле ФИО" + "\r\n"; }
            if (textBoxPost_I.Text != "" || textBoxOU.Text != "") { all += "ШАГ 4: Отдел или должность заполнены" + "\r\n"; }
            if (textBoxEmail.Text == "" | !isValidEmail(textBoxEmail.Text)) { all += "ШАГ 4: Не верно указан адрес электронной почты" + "\r\n"; }
            if (maskedTextBoxSerialNumberP.Text == "" | !isValidPasport(maskedTextBoxSerialNumberP.Text)) { all += "ШАГ 4: Некорректный номер паспорта" + "\r\n"; }
            string dat = dateTimePickerWhenGiveP.Text;
            if (dat == DateTime.Now.ToString("dd.MM.yyyy")) { all += "ШАГ 4: Некорректная дата выдачи паспорта" + "\r\n"; }
            if (textBoxWhoGiveP.Text == "") { all += "ШАГ 4: Не заполнено поле кем выдан паспорт" + "\r\n"; }
            string sum = textBoxObl.Text + textBoxRayon.Text + textBoxNas.Text + textBoxStreet.Text + textBoxNomD.Text + textBoxNomS.Text + textBoxNomKv.Text;
            if (sum.Trim() == "") { all += "ШАГ 4: Не заполнено поле адрес регистрации" + "\r\n"; }
            textBox1.Text += all;
            if (all == "") { return true; } else { return false; }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            if (!Check_Step_2() | !Check_Step_3() | !Check_Step_4())
            {
                return;
            }

            Check_Step_4();
            NormalizeZayv();//подготовка заявления

            tabControl1.SelectedTab = tabPage5;

        }
        private void button7_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            if (!Check_Step_2() | !Check_Step_3() | !Check_Step_4())
            {
                return;
            }
            string[] sub = textBoxFIO_I.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string surname = "", givenNames = "", initials = "";
            string datetoday = DateTime.Now.ToString("yyyyMMdd");
            NormalizeOrg();
            NormalizeZayv();
            for (int i = 0; i < sub.Length; i++)
            {
                if (i == 0)
                {
                    surname = sub[i];
                }
                else
                {
                    givenNames = givenNames + sub[i] + " ";
                    initials = initials + sub[i][0];
                }
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = surname + initials + datetoday;
                sfd.Filter = "out data (*.xml)|*.xml|All files (*.*)|*.*";
                sfd.DefaultExt = "p10";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(sfd.FileName, System.Text.Encoding.UTF8); writer.Formatting = System.Xml.Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("head"); writer.WriteEndElement(); writer.Close();
                    System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument(); xDoc.Load(sfd.FileName);
                    System.Xml.XmlNode person; System.Xml.XmlAttribute personName;
                    System.Xml.XmlNode tmp;

                    for (int count = 1, i = 0; i < count; i++)
                    {
                        person = xDoc.CreateElement("person"); xDoc.DocumentElement.AppendChild(person);
                        personName = xDoc.CreateAttribute("name"); personName.Value = textBoxFIO_I.Text; person.Attributes.Append(personName);

                        tmp = xDoc.CreateElement("org"); tmp.InnerText = comboBoxSubuect.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxFIO_I"); tmp.InnerText = textBoxFIO_I.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxPost_I"); tmp.InnerText = textBoxPost_I.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxOU"); tmp.InnerText = textBoxOU.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxEmail"); tmp.InnerText = textBoxEmail.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxCodeWord"); tmp.InnerText = textBoxCodeWord.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("maskedTextBoxSerialNumberP"); tmp.InnerText = maskedTextBoxSerialNumberP.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("dateTimePickerWhenGiveP"); tmp.InnerText = dateTimePickerWhenGiveP.Value.ToString("dd.MM.yyyy"); person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxWhoGiveP"); tmp.InnerText = textBoxWhoGiveP.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxPasportAddress"); tmp.InnerText = textBoxObl.Text + "@" + textBoxRayon.Text + "@" + textBoxNas.Text + "@" + textBoxStreet.Text + "@" + textBoxNomD.Text + "@" + textBoxNomS.Text + "@" + textBoxNomKv.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("maskedTextBoxSNILS"); tmp.InnerText = maskedTextBoxSNILS.Text; person.AppendChild(tmp);
                        for (int j = 0; j < this.checkedListBoxOID.Items.Count; j++)
                        {
                            if (checkedListBoxOID.GetItemCheckState(j) == CheckState.Checked || checkedListBoxOID.GetItemCheckState(j) == CheckState.Indeterminate)
                            {
                                if (checkedListBoxOID.Items[j].ToString() == "Защищенная электронная почта")
                                {
                                    tmp = xDoc.CreateElement("OID" + j.ToString()); tmp.InnerText = "Защищенная электронная почта"; person.AppendChild(tmp);
                                }
                                if (checkedListBoxOID.Items[j].ToString() == "Формирование документов как результата оказания услуги со стороны органов кадастрового учета")
                                {
                                    tmp = xDoc.CreateElement("OID" + j.ToString()); tmp.InnerText = "Формирование документов как результата оказания услуги со стороны органов кадастрового учета"; person.AppendChild(tmp);
                                }
                                if (checkedListBoxOID.Items[j].ToString() == "Формирование документов как результата оказания услуги со стороны органов регистрации прав")
                                {
                                    tmp = xDoc.CreateElement("OID" + j.ToString()); tmp.InnerText = "Формирование документов как результата оказания услуги со стороны органов регистрации прав"; person.AppendChild(tmp);
                                }

                            }
                        }


                        person = xDoc.CreateElement("org"); xDoc.DocumentElement.AppendChild(person);
                        personName = xDoc.CreateAttribute("org"); personName.Value = textBoxFIO_I.Text; person.Attributes.Append(personName);
                        tmp = xDoc.CreateElement("textBoxOrg_I"); tmp.InnerText = textBoxOrg_I.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxPostDir_I"); tmp.InnerText = textBoxPostDir_I.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxPostDir_V"); tmp.InnerText = textBoxPostDir_V.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxFIO_Dir_I"); tmp.InnerText = textBoxFIO_Dir_I.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxFIO_Dir_V"); tmp.InnerText = textBoxFIO_Dir_V.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxDover"); tmp.InnerText = textBoxDover.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("comboxRegion"); tmp.InnerText = comboxRegion.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxCity"); tmp.InnerText = textBoxCity.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("textBoxAddress"); tmp.InnerText = textBoxAddress.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("maskedTextBoxINN"); tmp.InnerText = maskedTextBoxINN.Text; person.AppendChild(tmp);
                        tmp = xDoc.CreateElement("maskedTextBoxOGRN"); tmp.InnerText = maskedTextBoxOGRN.Text; person.AppendChild(tmp);
                    }
                    xDoc.Save(sfd.FileName);
                }
            }
        }

        private void LoadData_Org(string filename)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument(); xDoc.XmlResolver = null; xDoc.Load(filename);
            System.Xml.XmlElement xRoot = xDoc.DocumentElement;
            foreach (System.Xml.XmlNode xnode in xRoot)
            {
                if (xnode.Name == "org")
                {
                    foreach (System.Xml.XmlNode childnode in xnode.ChildNodes)
                    {
                        if (childnode.Name == "textBoxOrg_I") { if (childnode.InnerText.Contains("ФГБУ")) { comboBoxSubuect.SelectedIndex = comboBoxSubuect.Items.IndexOf("Сотрудники ФГБУ ФКП Росреестра и его филиалов"); } else { comboBoxSubuect.SelectedIndex = comboBoxSubuect.Items.IndexOf("Сотрудники Росреестра и его территориальных органов"); }; textBoxOrg_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxPostDir_I") { textBoxPostDir_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxPostDir_V") { textBoxPostDir_V.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxFIO_Dir_I") { textBoxFIO_Dir_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxFIO_Dir_V") { textBoxFIO_Dir_V.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxDover") { textBoxDover.Text = childnode.InnerText; }
                        if (childnode.Name == "comboxRegion") { comboxRegion.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxCity") { textBoxCity.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxAddress") { textBoxAddress.Text = childnode.InnerText; }
                        if (childnode.Name == "maskedTextBoxINN") { maskedTextBoxINN.Text = childnode.InnerText; }
                        if (childnode.Name == "maskedTextBoxOGRN") { maskedTextBoxOGRN.Text = childnode.InnerText; }
                    }
                }

            }
        }
        private void LoadData(string filename)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument(); xDoc.XmlResolver = null; xDoc.Load(filename);
            System.Xml.XmlElement xRoot = xDoc.DocumentElement;
            this.checkedListBoxOID.Items.Clear();
            foreach (System.Xml.XmlNode xnode in xRoot)
            {
                if (xnode.Attributes.Count > 0) { System.Xml.XmlNode attr = xnode.Attributes.GetNamedItem("name"); }
                if (xnode.Name == "person")
                {
                    foreach (System.Xml.XmlNode childnode in xnode.ChildNodes)
                    {
                        if (childnode.Name == "org") { comboBoxSubuect.Text = childnode.InnerText; checkedListBoxOID.Items.Clear(); if (comboBoxSubuect.Text == "Сотрудники ФГБУ ФКП Росреестра и его филиалов") { checkedListBoxOID.Items.Add("Защищенная электронная почта"); checkedListBoxOID.Items.Add("Формирование документов как результата оказания услуги со стороны органов кадастрового учета"); AutoCompleteSourceUpdate("Филиал"); } if (comboBoxSubuect.Text == "Сотрудники Росреестра и его территориальных органов") { checkedListBoxOID.Items.Add("Защищенная электронная почта"); checkedListBoxOID.Items.Add("Формирование документов как результата оказания услуги со стороны органов регистрации прав"); AutoCompleteSourceUpdate("Управление"); } }
                        if (childnode.Name == "textBoxFIO_I") { textBoxFIO_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxPost_I") { textBoxPost_I.Text = ""; }
                        if (childnode.Name == "textBoxOU") { textBoxOU.Text = ""; }
                        if (childnode.Name == "textBoxEmail") { textBoxEmail.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxCodeWord") { textBoxCodeWord.Text = childnode.InnerText; }
                        if (childnode.Name == "maskedTextBoxSerialNumberP") { maskedTextBoxSerialNumberP.Text = childnode.InnerText; }
                        if (childnode.Name == "dateTimePickerWhenGiveP") { dateTimePickerWhenGiveP.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxWhoGiveP") { textBoxWhoGiveP.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxPasportAddress")
                        {
                            string adr = childnode.InnerText; textBoxObl.Text = ""; textBoxRayon.Text = ""; textBoxNas.Text = ""; textBoxStreet.Text = ""; textBoxNomD.Text = ""; textBoxNomS.Text = ""; textBoxNomKv.Text = "";
                            if (adr.Contains("@"))
                            {
                                string[] sub = adr.Split('@'); textBoxObl.Text = sub[0]; textBoxRayon.Text = sub[1]; textBoxNas.Text = sub[2]; textBoxStreet.Text = sub[3]; textBoxNomD.Text = sub[4]; textBoxNomS.Text = sub[5]; textBoxNomKv.Text = sub[6];
                            }

                        }
                        if (childnode.Name == "maskedTextBoxSNILS") { maskedTextBoxSNILS.Text = childnode.InnerText; }

                        if (childnode.Name == "OID0") { for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++) { if (checkedListBoxOID.Items[i].ToString() == childnode.InnerText) { checkedListBoxOID.SetItemChecked(i, true); checkedListBoxOID.SetItemCheckState(i, System.Windows.Forms.CheckState.Indeterminate); } } }
                        if (childnode.Name == "OID1") { for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++) { if (checkedListBoxOID.Items[i].ToString() == childnode.InnerText) { checkedListBoxOID.SetItemChecked(i, true); } } }
                        if (childnode.Name == "OID2") { for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++) { if (checkedListBoxOID.Items[i].ToString() == childnode.InnerText) { checkedListBoxOID.SetItemChecked(i, true); } } }
                        if (childnode.Name == "OID3") { for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++) { if (checkedListBoxOID.Items[i].ToString() == childnode.InnerText) { checkedListBoxOID.SetItemChecked(i, true); } } }
                        if (childnode.Name == "OID4") { for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++) { if (checkedListBoxOID.Items[i].ToString() == childnode.InnerText) { checkedListBoxOID.SetItemChecked(i, true); } } }
                        if (childnode.Name == "OID5") { for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++) { if (checkedListBoxOID.Items[i].ToString() == childnode.InnerText) { checkedListBoxOID.SetItemChecked(i, true); } } }

                    }

                }

                disable_edit_OID("Защищенная электронная почта");

                if (xnode.Name == "org")
                {
                    foreach (System.Xml.XmlNode childnode in xnode.ChildNodes)
                    {
                        if (childnode.Name == "textBoxOrg_I") { textBoxOrg_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxPostDir_I") { textBoxPostDir_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxPostDir_V") { textBoxPostDir_V.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxFIO_Dir_I") { textBoxFIO_Dir_I.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxFIO_Dir_V") { textBoxFIO_Dir_V.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxDover") { textBoxDover.Text = childnode.InnerText; }
                        if (childnode.Name == "comboxRegion") { comboxRegion.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxCity") { textBoxCity.Text = childnode.InnerText; }
                        if (childnode.Name == "textBoxAddress") { textBoxAddress.Text = childnode.InnerText; }
                        if (childnode.Name == "maskedTextBoxINN") { maskedTextBoxINN.Text = childnode.InnerText; }
                        if (childnode.Name == "maskedTextBoxOGRN") { maskedTextBoxOGRN.Text = childnode.InnerText; }
                    }

                }

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            clear_all();
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "xml(*.xml)|*.xml|All files (*.*)|*.*";
                ofd.DefaultExt = "xml";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    LoadData(ofd.FileName);
                }
            }
        }
        void disable_edit_OID(string OID)
        {
            for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++)
            {
                if (checkedListBoxOID.Items[i].ToString() == OID) { checkedListBoxOID.SetItemChecked(i, true); checkedListBoxOID.SetItemCheckState(i, System.Windows.Forms.CheckState.Indeterminate); }
            }
        }

        void print_pdf(bool show)
        {
            textBox1.Text = "";
            if (!Check_Step_2() | !Check_Step_3() | !Check_Step_4())
            {
                return;
            }

            NormalizeOrg();
            NormalizeZayv(); string[] sub = textBoxFIO_I.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string surname = "", givenNames = "", initials = "";
            for (int i = 0; i < sub.Length; i++)
            {
                if (i == 0)
                {
                    surname = sub[i];
                }
                else
                {
                    givenNames = givenNames + sub[i] + " ";
                    initials = initials + sub[i][0];
                }
            }

            var doc = new MigraDocCore.DocumentObjectModel.Document();
            if (comboBoxSubuect.Text == "Сотрудники ФГБУ ФКП Росреестра и его филиалов")
            {
                doc = Zayv_Render(doc);
                doc = Soglasie_Render(doc);
            }
            if (comboBoxSubuect.Text == "Сотрудники Росреестра и его территориальных органов")
            {
                doc = Zayv_Render(doc);
                doc = Soglasie_Render(doc);
            }
            var renderer = new MigraDocCore.Rendering.PdfDocumentRenderer(true);
            renderer.Document = doc;
            renderer.RenderDocument();
            renderer.PdfDocument.Save(System.AppDomain.CurrentDomain.BaseDirectory + "Документы_" + surname + initials + ".pdf");
            if (show)
            {
                // Mono не открывает документ по одному пути к файлу: там программу просмотра запускает xdg-open.
                if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + System.AppDomain.CurrentDomain.BaseDirectory + "Документы_" + surname + initials + ".pdf\"");
                else
                    System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "Документы_" + surname + initials + ".pdf");
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            print_pdf(true);
        }
    }
}
