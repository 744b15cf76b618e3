// Stand-in for MetDateTimePicker of the Metroit.Windows.Forms package, which no registry here
// serves. Written from this program's callers only: a DateTimePicker whose Value may be null.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Metroit.Windows.Forms
{
    public class MetDateTimePicker : DateTimePicker, ISupportInitialize
    {
        private DateTime? value;
        private string customFormat;
        private bool setting;

        /// <summary>Backspace or Delete clears the value to null.</summary>
        public bool AcceptNull { get; set; }

        /// <summary>The user cannot change the value; code can.</summary>
        public bool ReadOnly { get; set; }

        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value; ShowValue(); }
        }

        public new DateTime? Value
        {
            get { return value; }
            set
            {
                this.value = value;
                setting = true;
                if (value != null) base.Value = value.Value;
                setting = false;
                ShowValue();
            }
        }

        /// <summary>An empty box reads as "".</summary>
        public override string Text
        {
            get { return value == null ? string.Empty : base.Text; }
            set { base.Text = value; }
        }

        private void ShowValue()
        {
            // A null value shows an empty box; otherwise the format the form asked for.
            base.CustomFormat = value == null ? " " : customFormat;
            bool custom = value == null || !string.IsNullOrWhiteSpace(customFormat);
            base.Format = custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Long;
            // Mono's DateTimePicker does not redraw for a new format: the box is drawn again here.
            Invalidate();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!setting)
            {
                if (ReadOnly)
                {
                    Value = value;
                    return;
                }
                value = base.Value;
                ShowValue();
            }
            base.OnValueChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (AcceptNull && !ReadOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                Value = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowValue();
        }
    }
}
