/*
 * Drives the main window through FormDriver helpers and checks how it reacts. The checks cover the
 * tab and subject-type layout, the purposes and organisation data each subject type fills in, and
 * the purpose list that keeps Mail ticked. They also cover step-by-step validation with its
 * messages in textBox1, the INN, OGRN and SNILS checksums, and the Cyrillic-only name field.
 * Saving, loading and clearing run through settings.xml beside the executable, which the
 * constructor reads on start and button9 writes. Tests that create that file delete it in finally,
 * so a failure leaves no settings behind to prefill later forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ReqestGen.Tests
{
    public class WindowTests
    {
        const string Fkp = "Сотрудники ФГБУ ФКП Росреестра и его филиалов";
        const string Rosreestr = "Сотрудники Росреестра и его территориальных органов";
        const string Mail = "Защищенная электронная почта";
        /// <summary>
        /// This is the same file the constructor reads and button9 writes, shared between tests.
        /// </summary>
        static readonly string Settings = FormDriver.Beside + "settings.xml";

        [Fact]
        public void Start_HoldsFiveTabsAndSubjectTypes_AndSettingsPrefillTheOrganisation()
        {
            // The file is written before the form is built, because the constructor is where the
            // prefill is read. The org element's child names are the control names they fill.
            File.WriteAllText(Settings, "<?xml version=\"1.0\" encoding=\"utf-8\"?><head><org org=\"\"><textBoxOrg_I>Управление Росреестра по Москве</textBoxOrg_I>"
                + "<textBoxDover>Положение</textBoxDover><comboxRegion>77 город Москва</comboxRegion><maskedTextBoxOGRN>1047796940465</maskedTextBoxOGRN></org></head>");
            try
            {
                Form1 form = new Form1(new string[0]);
                TabControl tabs = form.Get<TabControl>("tabControl1");
                Assert.Equal(new[] { "tabPage1", "tabPage2", "tabPage3", "tabPage4", "tabPage5" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Name));
                // Without settings, the default subject type is the Rosreestr employees entry.
                Assert.Equal(5, form.Get<ComboBox>("comboBoxSubuect").Items.Count);
                Assert.Equal(Rosreestr, form.Text("comboBoxSubuect"));
                Assert.Equal("Управление Росреестра по Москве", form.Text("textBoxOrg_I"));
                Assert.Equal("Положение", form.Text("textBoxDover"));
                Assert.Equal("77 город Москва", form.Text("comboxRegion"));
                Assert.Equal("1047796940465", form.Text("maskedTextBoxOGRN"));
            }
            finally
            {
                File.Delete(Settings);
            }
        }

        [Fact]
        public void SubjectType_FillsPurposesOrganisationsAndFixedData()
        {
            Form1 form = new Form1(new string[0]);
            ComboBox subject = form.Get<ComboBox>("comboBoxSubuect");
            CheckedListBox purposes = form.Get<CheckedListBox>("checkedListBoxOID");
            ComboBox org = form.Get<ComboBox>("textBoxOrg_I");

            // Choosing FKP lists Mail first as Indeterminate, ticked but locked. It also fixes the
            // INN to the FKP's value and disables the INN box.
            subject.SelectedIndex = subject.Items.IndexOf(Fkp);
            Assert.Equal(new[] { Mail, "Формирование документов как результата оказания услуги со стороны органов кадастрового учета" }, purposes.Items.Cast<string>());
            Assert.Equal(CheckState.Indeterminate, purposes.GetItemCheckState(0));
            Assert.Contains("ФГБУ \"ФКП Росреестра\"", org.Items.Cast<string>());
            Assert.Equal("007705401340", form.Text("maskedTextBoxINN"));
            Assert.False(form.Get<Control>("maskedTextBoxINN").Enabled);
            // Choosing the FKP organisation fills its address and locks the city.
            org.SelectedIndex = org.Items.IndexOf("ФГБУ \"ФКП Росреестра\"");
            Assert.Equal("Орликов пер., д. 10, стр. 1", form.Text("textBoxAddress"));
            Assert.False(form.Get<Control>("textBoxCity").Enabled);

            // Switching subject type replaces the second purpose and clears and re-enables the
            // INN. The fixed data of the previous type does not carry over.
            subject.SelectedIndex = subject.Items.IndexOf(Rosreestr);
            Assert.Equal("Формирование документов как результата оказания услуги со стороны органов регистрации прав", purposes.Items[1]);
            Assert.Equal("", form.Text("maskedTextBoxINN"));
            Assert.True(form.Get<Control>("maskedTextBoxINN").Enabled);
            // The central Rosreestr entry fills INN, OGRN and region together. A territorial
            // office such as the Moscow one leaves the INN editable.
            org.SelectedIndex = org.Items.IndexOf("Росреестр");
            Assert.Equal("007706560536", form.Text("maskedTextBoxINN"));
            Assert.Equal("1047796940465", form.Text("maskedTextBoxOGRN"));
            Assert.Equal("77 город Москва", form.Text("comboxRegion"));
            org.SelectedIndex = org.Items.IndexOf("Управление Росреестра по Москве");
            Assert.True(form.Get<Control>("maskedTextBoxINN").Enabled);
        }

        [Fact]
        public void Purposes_ServiceTicksMail_AndMailCannotBeUnticked()
        {
            Form1 form = new Form1(new string[0]);
            CheckedListBox purposes = form.Get<CheckedListBox>("checkedListBoxOID");
            // The list is filled by hand here, so the test relies only on Mail at index 0 and the
            // service purpose at index 1.
            purposes.Items.Add(Mail);
            purposes.Items.Add("Формирование документов как результата оказания услуги со стороны органов кадастрового учета");
            purposes.SetItemChecked(1, true);
            // The service item is both ticked and selected before Mail is expected to be checked.
            purposes.SelectedIndex = 1;
            Assert.True(purposes.GetItemChecked(0));

            // Unticking Mail is undone while the service purpose stays ticked. The service purpose
            // itself can still be unticked.
            purposes.SetItemChecked(0, false);
            Assert.True(purposes.GetItemChecked(0));
            purposes.SetItemChecked(1, false);
            Assert.False(purposes.GetItemChecked(1));
        }

        [Fact]
        public void ValidApplication_PassesTheStepsAndMovesOn()
        {
            Form1 form = FormDriver.ValidForm();
            TabControl tabs = form.Get<TabControl>("tabControl1");
            // button4 moves on to step 4. button5 validates, leaves textBox1 empty for valid data,
            // and only then opens tabPage5.
            form.Press("button4");
            Assert.Equal("tabPage4", tabs.SelectedTab.Name);
            form.Press("button5");
            Assert.Equal("", form.Text("textBox1"));
            Assert.Equal("tabPage5", tabs.SelectedTab.Name);
        }

        [Fact]
        public void WrongData_GivesEachStepsMessage_AndStays()
        {
            Form1 form = FormDriver.ValidForm();
            // Each change breaks one check. Clearing purposes breaks step 2. INN and OGRN have
            // their last digit changed, which breaks the checksum. The organisation name and an
            // empty powers document fail step 3, as does a Latin director name. The SNILS has one
            // digit changed, the e-mail has no dot after @, the passport has no number and the
            // position is filled, which fail step 4.
            form.Get<CheckedListBox>("checkedListBoxOID").Items.Clear();
            form.Set("maskedTextBoxINN", "007705401341");
            form.Set("maskedTextBoxOGRN", "1027700485758");
            form.Set("textBoxOrg_I", "ООО Ромашка");
            form.Set("textBoxDover", "");
            form.Set("textBoxFIO_Dir_I", "Petrov");
            form.Set("maskedTextBoxSNILS", "11123344595");
            form.Set("textBoxEmail", "ivanov@kadastr");
            form.Set("maskedTextBoxSerialNumberP", "45 06");
            form.Set("textBoxPost_I", "Инженер");
            form.Press("button5");
            string messages = form.Text("textBox1");
            // Messages are matched as exact substrings, including the missing space after "ШАГ 3:"
            // in some of them.
            foreach (string expected in new[] {
                "ШАГ 2: Не указана область применения сертификата",
                "ШАГ 3: Наименование организации указано не верно",
                "ШАГ 3:Не указан или заполнено не верно поле ИНН организации",
                "ШАГ 3:Не указан или заполнено не верно поле ОГРН организации",
                "ШАГ 3:Не заполнено поле Документ, определяющий полномочия директора",
                "ШАГ 3:Не заполнено или некорректно поле ФИО руководителя",
                "ШАГ 4: Не верно указан СНИЛС",
                "ШАГ 4: Не верно указан адрес электронной почты",
                "ШАГ 4: Некорректный номер паспорта",
                "ШАГ 4: Отдел или должность заполнены" })
                Assert.Contains(expected, messages);
            // Any failed step keeps the window from reaching tabPage5.
            Assert.NotEqual("tabPage5", form.Get<TabControl>("tabControl1").SelectedTab.Name);

            // An empty organisation name gives the "not filled" message in place of the "wrong
            // name" one, never both.
            form.Set("textBoxOrg_I", "");
            form.Press("button5");
            Assert.Contains("ШАГ 3: Не заполнено поле наименование организации", form.Text("textBox1"));
            Assert.DoesNotContain("указано не верно", form.Text("textBox1"));
        }

        [Fact]
        public void Checks_FollowTheChecksumRules()
        {
            Form1 form = new Form1(new string[0]);
            Func<string, string, bool> check = (method, value) => (bool)form.Call(method, value);
            // Ten- and twelve-digit INNs pass. Changing the last digit of the twelve-digit one
            // fails, and eight digits fail.
            Assert.True(check("Check_INN", "7705401340"));
            Assert.True(check("Check_INN", "500100732259"));
            Assert.False(check("Check_INN", "500100732258"));
            Assert.False(check("Check_INN", "77054013"));
            // A fifteen-digit OGRN passes and fails once its last digit changes. Eleven digits
            // fail.
            Assert.True(check("Check_OGRN", "304500116000157"));
            Assert.False(check("Check_OGRN", "304500116000158"));
            Assert.False(check("Check_OGRN", "10277004857"));
            Assert.False(check("Check_SNILS", "00100199800"));
            // This is the valid form's SNILS 11223344595 with one digit changed, so the checksum
            // no longer matches.
            Assert.False(check("Check_SNILS", "11123344595"));
            Assert.True(check("Check_SNILS", "12345678964"));
        }

        [Fact]
        public void NameField_RefusesLatinLetters()
        {
            Form1 form = new Form1(new string[0]);
            TextBox name = form.Get<TextBox>("textBoxFIO_I");
            KeyPressEventArgs latin = new KeyPressEventArgs('a');
            form.Call("textBoxFIO_I_KeyPress", name, latin);
            // Handled set to true means the key press is swallowed, so the Latin letter never
            // reaches the box.
            Assert.True(latin.Handled);
            // The letter ё lies outside the contiguous а–я range in Unicode but must still be
            // accepted.
            KeyPressEventArgs cyrillic = new KeyPressEventArgs('ё');
            form.Call("textBoxFIO_I_KeyPress", name, cyrillic);
            Assert.False(cyrillic.Handled);
            // After a refused key the box carries a non-empty accessible description.
            Assert.False(string.IsNullOrEmpty(name.AccessibleDescription));
        }

        [Fact]
        public void SaveOrganisation_WritesSettingsXml()
        {
            Form1 form = FormDriver.ValidForm();
            try
            {
                // button9 writes the organisation fields under /head/org, the layout the
                // constructor reads back on start.
                form.Press("button9");
                XmlDocument settings = new XmlDocument();
                settings.Load(Settings);
                XmlNode org = settings.SelectSingleNode("/head/org");
                Assert.Equal("ФГБУ \"ФКП Росреестра\"", org["textBoxOrg_I"].InnerText);
                Assert.Equal("Петров Петр Петрович", org["textBoxFIO_Dir_I"].InnerText);
                Assert.Equal("007705401340", org["maskedTextBoxINN"].InnerText);
            }
            finally
            {
                File.Delete(Settings);
            }
        }

        [Fact]
        public void LoadData_FillsEveryFieldAndTick()
        {
            Form1 form = FormDriver.ValidForm();
            Assert.Equal(Fkp, form.Text("comboBoxSubuect"));
            Assert.Equal("Иванов Иван Иванович", form.Text("textBoxFIO_I"));
            Assert.Equal("45 06 № 123456", form.Text("maskedTextBoxSerialNumberP"));
            Assert.Equal(new DateTime(2010, 5, 13), form.Get<DateTimePicker>("dateTimePickerWhenGiveP").Value.Date);
            Assert.Equal("11223344595", form.Text("maskedTextBoxSNILS"));
            Assert.Equal("Тверская", form.Text("textBoxStreet"));
            Assert.Equal("15", form.Text("textBoxNomKv"));
            // A field with no value in the loaded data must come back empty.
            Assert.Equal("", form.Text("textBoxRayon"));
            CheckedListBox purposes = form.Get<CheckedListBox>("checkedListBoxOID");
            Assert.Equal(CheckState.Indeterminate, purposes.GetItemCheckState(0));
            Assert.Equal(CheckState.Checked, purposes.GetItemCheckState(1));
            // The director's name in the genitive case, as the form holds it, next to the
            // nominative Петров Петр Петрович.
            Assert.Equal("Петрова Петра Петровича", form.Text("textBoxFIO_Dir_V"));
            Assert.Equal("1027700485757", form.Text("maskedTextBoxOGRN"));
        }

        [Fact]
        public void Clear_EmptiesPersonalDataAndKeepsTheOrganisation()
        {
            Form1 form = FormDriver.ValidForm();
            // button10 clears the applicant's personal and address fields but leaves the
            // organisation and its INN, so another employee of it can be entered.
            form.Press("button10");
            foreach (string field in new[] { "textBoxFIO_I", "textBoxEmail", "textBoxCodeWord", "maskedTextBoxSNILS", "textBoxWhoGiveP", "textBoxObl", "textBoxNomKv" })
                Assert.Equal("", form.Text(field));
            Assert.Equal("ФГБУ \"ФКП Росреестра\"", form.Text("textBoxOrg_I"));
            Assert.Equal("007705401340", form.Text("maskedTextBoxINN"));
        }
    }
}
