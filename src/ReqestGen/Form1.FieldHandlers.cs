/*
 * Input rules and presets for the request form's fields. Two KeyPress filters limit the post text
 * boxes to Cyrillic letters and a few other characters, and show the control's
 * AccessibleDescription as a tooltip when a key is blocked. An ItemCheck handler keeps the first
 * OID entry checked. A button clears the personal-data fields. The organization handler unlocks
 * the requisite fields on each selection, then fills and locks them again for the known subject
 * and organization pairs.
 */
using System;
using System.Windows.Forms;

namespace ReqestGen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lets a key through by returning without setting e.Handled; only the default branch, for
        /// a key outside every allowed set, can block it.
        /// </summary>
        private void textBoxPostDir_I_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;
            // 1040 to 1103 is U+0410 to U+044F, the basic Cyrillic capital and small letters А
            // through я, which are accepted unchanged.
            if ((c >= 1040) && (c <= 1103))
            {
            }
            else
            {
                if (c == '.')
                    return;
                if (c == '-')
                    return;
                if (c == ' ')
                    return;
                // Ё (U+0401) and ё (U+0451) fall outside 1040..1103, so they need their own cases
                // below; Latin 'I' is the only Latin letter allowed.
                switch (c)
                {
                    case 'I':
                        return;
                    // Backspace must pass, or the user could not delete text.
                    case (char)8:
                        return;
                    case 'Ё':
                        return;
                    case 'ё':
                        return;
                    default:
                        // Code 1, the control character from Ctrl+A, is let through silently
                        // without a tooltip.
                        if (Convert.ToInt32(e.KeyChar) == 1)
                        {
                        }
                        else
                        {
                            // The hint text comes from the sender's AccessibleDescription and
                            // shows for 2000 ms; Handled = true drops the character. For example,
                            // 'a' (97) reaches this point and is rejected.
                            toolTip1.Show(((Control)sender).AccessibleDescription, (Control)sender, 2000);
                            e.Handled = true;
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxPostDir_I_KeyPress; a change to the allowed characters must be
        /// made in both.
        /// </summary>
        private void textBoxPostDir_V_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;
            if ((c >= 1040) && (c <= 1103))
            {
            }
            else
            {
                if (c == '.')
                    return;
                if (c == '-')
                    return;
                if (c == ' ')
                    return;
                switch (c)
                {
                    case 'I':
                        return;
                    case (char)8:
                        return;
                    case 'Ё':
                        return;
                    case 'ё':
                        return;
                    default:
                        if (Convert.ToInt32(e.KeyChar) == 1)
                        {
                        }
                        else
                        {
                            toolTip1.Show(((Control)sender).AccessibleDescription, (Control)sender, 2000);
                            e.Handled = true;
                        }
                        return;
                }
            }
        }

        private void checkedListBoxOID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Setting NewValue back to CurrentValue cancels the uncheck, so item 0 can never be
            // cleared by the user. Other items, and checking item 0, are unaffected.
            if ((e.NewValue == CheckState.Unchecked) && (e.Index == 0))
            {
                e.NewValue = e.CurrentValue;
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            this.textBoxFIO_I.Text = "";
            this.textBoxEmail.Text = "";
            this.textBoxCodeWord.Text = "";
            this.maskedTextBoxSerialNumberP.Text = "";
            // The date picker is set through its Text property to today's date, not cleared like
            // the other fields.
            this.dateTimePickerWhenGiveP.Text = DateTime.Now.ToString("dd.MM.yyyy");
            this.textBoxWhoGiveP.Text = "";
            this.textBoxObl.Text = "";
            this.textBoxRayon.Text = "";
            this.textBoxNas.Text = "";
            this.textBoxStreet.Text = "";
            this.textBoxNomD.Text = "";
            this.textBoxNomS.Text = "";
            this.textBoxNomKv.Text = "";
            this.maskedTextBoxSNILS.Text = "";
        }

        private void textBoxOrg_I_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Unlocks all five fields first, so choosing a different organization after a preset
            // makes them editable again. Their preset text stays in place.
            this.maskedTextBoxINN.Enabled = true;
            this.maskedTextBoxOGRN.Enabled = true;
            this.textBoxCity.Enabled = true;
            this.textBoxAddress.Enabled = true;
            this.comboxRegion.Enabled = true;

            // The comparisons are exact string equality, so any difference in spacing or quotes in
            // either combo's text skips the preset.
            if(comboBoxSubuect.Text == "Сотрудники Росреестра и его территориальных органов" && textBoxOrg_I.Text == "Росреестр")
            {
                this.maskedTextBoxINN.Text = "007706560536";
                this.maskedTextBoxINN.Enabled = false;
                this.maskedTextBoxOGRN.Text = "1047796940465";
                this.maskedTextBoxOGRN.Enabled = false;
                this.textBoxCity.Text = "Москва";
                this.textBoxCity.Enabled = false;
                this.textBoxAddress.Text = "Воронцово поле, д. 4а";
                this.textBoxAddress.Enabled = false;
                this.comboxRegion.Text = "77 город Москва";
                this.comboxRegion.Enabled = false;
            }
            if(comboBoxSubuect.Text == "Сотрудники ФГБУ ФКП Росреестра и его филиалов")
            {
                if(textBoxOrg_I.Text == "ФГБУ \"ФКП Росреестра\"")
                {
                    this.maskedTextBoxINN.Text = "007705401340";
                    this.maskedTextBoxINN.Enabled = false;
                    this.maskedTextBoxOGRN.Text = "1027700485757";
                    this.maskedTextBoxOGRN.Enabled = false;
                    this.textBoxCity.Text = "Москва";
                    this.textBoxCity.Enabled = false;
                    this.textBoxAddress.Text = "Орликов пер., д. 10, стр. 1";
                    this.textBoxAddress.Enabled = false;
                    this.comboxRegion.Text = "77 город Москва";
                    this.comboxRegion.Enabled = false;
                }
                else
                {
                    this.maskedTextBoxINN.Text = "007705401340";
                    this.maskedTextBoxINN.Enabled = false;
                    this.maskedTextBoxOGRN.Text = "1027700485757";
                    this.maskedTextBoxOGRN.Enabled = false;
                }

            }
            
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned components, so the
            // null check is needed before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
