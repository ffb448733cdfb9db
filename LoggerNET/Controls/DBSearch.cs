/*
 * A fixed-size search panel that looks for text in one column of a DataTable. Setting DataSource
 * fills the column list with the captions of its string and int columns, skipping the
 * DataSources.Guid column, and builds a Finder on the table. The Find button runs a search, and
 * "Find next" steps on through the Finder. The Finder's events either show the not-found notice or
 * are passed on as Complete. Editing the text, the column or the whole-word option hides the
 * notice and disables stepping until the next search.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RsDesign.Controls.STD;

using LoggerNET.DBCore;

namespace LoggerNET.Controls {
	internal partial class DBSearch : RsUserControl {
		private Finder fFinder = null;
		private DataTable fDataSource = null;

		public DBSearch( ) {
			InitializeComponent( );
		}

		public event EventHandler<DataFoundEventArgs> Complete;

		private void OnComplete( DataFoundEventArgs e ) { if ( Complete != null ) Complete( this, e ); }

		public DataTable DataSource {
			get { return fDataSource; }
			set {
				// Only a different table reference resets the column list and the Finder.
				// Assigning null leaves both empty, so Find then only shows the not-found notice.
				if ( fDataSource != value ) {
					fFinder = null;
					rsComboBox1.Items.Clear( );
					fDataSource = value;
					if ( fDataSource == null ) return;

					foreach ( DataColumn c in fDataSource.Columns )
						if ( ( c.DataType == typeof( string ) || c.DataType == typeof( int ) ) && c.ColumnName != DataSources.Guid ) rsComboBox1.Items.Add( c.Caption );

					if ( rsComboBox1.Items.Count > 0 ) rsComboBox1.ItemIndex = 0;

					fFinder = new Finder( fDataSource );
					fFinder.Complete += ( s, e ) => OnComplete( e );
					fFinder.NoDataFound += ( s, e ) => rsImageLabel1.Visible = true;
				}
			}
		}

		#region Override

		protected override void OnGotFocus( EventArgs e ) {
			base.OnGotFocus( e );
			rsCaptionPanel.Focus( );
		}

		protected override bool ProcessDialogKey( Keys keyData ) {
			if ( keyData == Keys.Escape ) ClosePopup( );
			return base.ProcessDialogKey( keyData );
		}

		#endregion

		#region Controls events

		private void rsCaptionPanel_ButtonClick( object sender, EventArgs e ) {
			ClosePopup( );
		}

		private void rsSpeedButton1_Click( object sender, EventArgs e ) {
			// Without a table there is nothing to find: the not-found notice shows.
			rsImageLabel1.Visible = fFinder == null;
			// Find runs only when a Finder exists, and "Find next" is enabled only for a result
			// above 1, so a result of 1 leaves it disabled.
			rsSpeedButton2.Enabled = fFinder != null && fFinder.Find( rsComboBox1.Text, rsServiceTextBox1.Text, rsCheckBox1.Checked ) > 1;
		}

		private void rsServiceTextBox1_TextChanged( object sender, EventArgs e ) {
			rsSpeedButton1.Enabled = !String.IsNullOrWhiteSpace( rsServiceTextBox1.Text );
			rsImageLabel1.Visible = false;
			rsSpeedButton2.Enabled = false;
		}

		private void rsSpeedButton2_Click( object sender, EventArgs e ) {
			fFinder.FindNext( );
		}

		private void rsComboBox1_SelectedIndexChanged( object sender, EventArgs e ) {
			rsImageLabel1.Visible = false;
			rsSpeedButton2.Enabled = false;
		}

		private void rsCheckBox1_CheckedChanged( object sender, EventArgs e ) {
			rsImageLabel1.Visible = false;
			rsSpeedButton2.Enabled = false;
		}

		#endregion

	}
}
