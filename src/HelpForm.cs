/*
 * Shows a fixed guide to the calculator's inputs and results in one multiline, read-only text box
 * that fills the form. The caller picks the language with SetLanguage, which replaces the window
 * title and the whole text and then clears any selection. OnShown clears the selection again once
 * the form is on screen, so the text starts unhighlighted.
 */
using System;
using System.Windows.Forms;

namespace FenviLio
{
    public class HelpForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtHelp;

        public HelpForm()
        {
            InitializeComponent();
            // Setting TabStop to false keeps the Tab key from moving focus into the text box.
            this.txtHelp.ReadOnly = true;
            this.txtHelp.TabStop = false;
            SetLanguage(false);
        }

        /// <summary>
        /// True selects Polish and false selects English, so every other value falls back to
        /// English.
        /// </summary>
        public void SetLanguage(bool polish)
        {
            if (polish)
            {
                this.Text = "Pomoc – FenviLio";
                this.txtHelp.Text =
@"FenviLio – instrukcja

1. Pojemność silnika - pojemność silnika w cm³.
2. Ilość cylindrów – liczba cylindrów.
3. Ciśnienie w kolektorze (abs) – absolutne ciśnienie w kolektorze
   (np. 2.0 bar = 1 bar atmosferyczne + 1 bar doładowania).
4. Gęstość powietrza – gęstość powietrza; możesz wpisać ręcznie lub wybrać z tabeli po prawej.
5. AFR (stosunek paliwa do powietrza) – Air/Fuel Ratio:
   • zielony – raczej nie dymi,
   • żółty – może dymić,
   • czerwony – praktycznie na pewno dymi.

Wyniki:
 • Masa paliwa: mg/hub – masa paliwa na jeden suw pracy cylindra.
 • Objętość paliwa: mm³/i – objętość paliwa na jeden wtrysk.

Wpisz dane i naciśnij „Oblicz”, aby policzyć maksymalną ilość paliwa.";
            }
            else
            {
                this.Text = "Help – FenviLio";
                this.txtHelp.Text =
@"FenviLio – quick guide

1. Engine capacity – engine displacement in cm³.
2. Number of cylinders – number of cylinders.
3. Manifold pressure (abs) – absolute manifold pressure
   (e.g. 2.0 bar = 1 bar atmospheric + 1 bar boost).
4. Air density – air density; type manually or select
   from the table on the right.
5. AFR – Air/Fuel Ratio:
   • green – should be clean,
   • yellow – may produce some smoke,
   • red – almost guaranteed smoke.

Results:
 • Fuel mass: mg/hub – fuel mass per working stroke.
 • Fuel volume: mm³/i – fuel volume per injection.

Enter data and press ""Calculate"" to compute maximum fuel.";
            }

            ClearSelection();
        }

        /// <summary>
        /// Collapsing the selection to position 0 and clearing ActiveControl leaves the text
        /// unhighlighted with no focused control.
        /// </summary>
        private void ClearSelection()
        {
            this.txtHelp.SelectionStart = 0;
            this.txtHelp.SelectionLength = 0;
            this.ActiveControl = null;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ClearSelection();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this form ever assigns components, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill keeps the box matching the client area on resize, and the English title holds
        /// until SetLanguage is called.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            // txtHelp
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Multiline = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelp.Location = new System.Drawing.Point(0, 0);
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.Size = new System.Drawing.Size(550, 600);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.ReadOnly = true;

            // HelpForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 600);
            this.Controls.Add(this.txtHelp);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help – FenviLio";

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
