/*
 * Dialog for one journal event: EventDate and EventDesc read and write the date control and the
 * text box directly, and each new dialog starts at the current date and time.
 */
using System;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>Date and text of an event of the journal.</summary>
    public partial class EnterEventJournal : Form
    {
        public EnterEventJournal()
        {
            InitializeComponent();
            EventDate = DateTime.Now;
        }

        public DateTime EventDate
        {
            get { return DateTime_Event.Value; }
            set { DateTime_Event.Value = value; }
        }

        public string EventDesc
        {
            get { return Ed_Desc.Text; }
            set { Ed_Desc.Text = value; }
        }
    }
}
