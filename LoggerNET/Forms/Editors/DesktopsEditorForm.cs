/*
 * Dialog for renaming and deleting the desktops in a Desktops collection. The list box mirrors the
 * collection by index: OnLoad fills it and selects the active desktop, and a selection enables
 * editing. Each rename or delete changes the collection and then the list, so both stay aligned.
 */
using System.Windows.Forms;
using LoggerNET.Properties;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Docking;
using RsDesign.Globe;
using LoggerNET.Resources;

namespace LoggerNET.Forms.Editors
{
  internal partial class DesktopsEditorForm : RsForm
  {
    /// <summary>
    /// The caller's collection; each rename and delete is applied to it immediately.
    /// </summary>
    private Desktops fDesktops;

    public DesktopsEditorForm(Desktops desktops)
    {
      InitializeComponent();
      fDesktops = desktops;
    }

    protected override void OnLoad(System.EventArgs e)
    {
       base.OnLoad(e);
       // With no desktops, the list stays empty and the edit controls stay disabled.
       if(fDesktops.Count > 0)
       {
         fDesktops.GetDesktopsNames(rsListBox1.Items);
         rsListBox1.SelectedIndex = fDesktops.ActiveDesktopIndex;
       }
     }

    private void rsListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if(rsListBox1.SelectedItem != null)
      {
        rsTextBox1.Text = (string) rsListBox1.SelectedItem;
        rsLabel1.Enabled = rsTextBox1.Enabled = deleteButton.Enabled = true;
      }
      else
      {
        rsLabel1.Enabled = rsTextBox1.Enabled = deleteButton.Enabled = false;
        rsTextBox1.Text = string.Empty;
      }
    }

    private void rsTextBox1_TextChanged(object sender, System.EventArgs e)
    {
      // Rename needs a selected row and a non-blank name; e.g. a name of only spaces keeps the
      // button disabled.
      renameButton.Enabled = !string.IsNullOrWhiteSpace(rsTextBox1.Text) && (rsListBox1.SelectedIndex != -1);
    }

    private void deleteButton_Click(object sender, System.EventArgs e)
    {
      // The last remaining desktop cannot be deleted, and the confirmation prompt defaults to No.
      if(fDesktops.Count == 1)
      {
        MsgBox.Show(this, Strings.DesktopsNotOneDelete, MessageBoxIcon.Asterisk);
        return;
      }
      if(MsgBox.Show(this,
        string.Format(Strings.DesktopDeletePromt, (string)rsListBox1.SelectedItem), 
        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
      {
        int i = rsListBox1.SelectedIndex;
        fDesktops.Delete(i);
        rsListBox1.Items.RemoveAt(i);
      }      
    }

    private void renameButton_Click(object sender, System.EventArgs e)
    {
      int i = rsListBox1.SelectedIndex;
      fDesktops.Rename((string)rsListBox1.SelectedItem, rsTextBox1.Text);
      // Names are re-read into the list, and the old index is reselected to restore the selection
      // and the text box.
      fDesktops.GetDesktopsNames(rsListBox1.Items);
      rsListBox1.SelectedIndex = i;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
