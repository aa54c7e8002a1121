using System;
using System.Windows.Forms;

namespace ReqestGen
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private bool Check_Step_2()
        {
            int kal = 0;
            for (int i = 0; i < this.checkedListBoxOID.Items.Count; i++)
            {
                if (checkedListBoxOID.GetItemCheckState(i) == CheckState.Checked || checkedListBoxOID.GetItemCheckState(i) == CheckState.Indeterminate)
                {
                    kal++;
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


            if (kal == 0)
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
            int kal = 0;
            if (textBoxOrg_I.Text == "") { all += "ШАГ 3: Не заполнено поле наименование организации" + "\r\n"; string[] words = global::ReqestGen.Resources.Resource1.F_Org.Split(delimiterChars, System.StringSplitOptions.RemoveEmptyEntries); foreach (string s in words) { if (textBoxOrg_I.Text == s) { kal++; } }; if (kal == 0) { all += "ШАГ 3: Наименование организации указано не верно" + "\r\n"; } }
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
            var a = true;
            if (check == "Ая09")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if ((ch >= 1040 && ch <= 1103) || (ch >= '0' && ch <= '9') || ch == '№' || ch == '\b' || ch == 'Ё' || ch == 'ё' || ch == '-' || ch == ' ' || Convert.ToInt32(ch) == 1) { }
                    else { a = false; }

                }
            }
            if (check == "Ая09(),.")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if ((ch >= 1040 && ch <= 1103) || (ch >= '0' && ch <= '9') || ch == ',' || ch == '.' || ch == '(' || ch == ')' || ch == '\b' || ch == '№' || ch == 'Ё' || ch == 'ё' || ch == '-' || ch == ' ' || Convert.ToInt32(ch) == 1) { }
                    else { a = false; }

                }
            }
            if (check == "Ая09I.")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if ((ch >= 1040 && ch <= 1103) || (ch >= '0' && ch <= '9') || ch == '.' || ch == 'I' || ch == '\b' || ch == 'Ё' || ch == 'ё' || ch == '-' || ch == ' ' || Convert.ToInt32(ch) == 1) { }
                    else { a = false; }

                }
            }


            return a;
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
            DateTime x = DateTime.Now;
            if (dat == x.ToString("dd.MM.yyyy")) { all += "ШАГ 4: Некорректная дата выдачи паспорта" + "\r\n"; }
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
            string[] sub = textBoxFIO_I.Text.Split(' ');
            string fio = "", fio1 = "", fio2 = "";
            DateTime tmpMounth = DateTime.Now; string datetoday = tmpMounth.ToString("yyyyMMdd");
            NormalizeOrg();
            NormalizeZayv();
            for (int i = 0; i < sub.Length; i++)
            {
                if (i == 0)
                {
                    fio = sub[i];
                }
                else
                {
                    fio1 = fio1 + sub[i] + " ";
                    fio2 = fio2 + sub[i][0];
                }
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = fio + fio2 + datetoday;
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

                    for (int index = 1, kal = 0; kal < index; kal++)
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
            NormalizeZayv(); string[] sub = textBoxFIO_I.Text.Split(' ');
            string fio = "", fio1 = "", fio2 = "";
            for (int i = 0; i < sub.Length; i++)
            {
                if (i == 0)
                {
                    fio = sub[i];
                }
                else
                {
                    fio1 = fio1 + sub[i] + " ";
                    fio2 = fio2 + sub[i][0];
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
            renderer.PdfDocument.Save(System.AppDomain.CurrentDomain.BaseDirectory + "Документы_" + fio + fio2 + ".pdf");
            if (show)
            {
                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "Документы_" + fio + fio2 + ".pdf");
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            print_pdf(true);
        }
    }
}
