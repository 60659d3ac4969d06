/*
 * Declares the fields of a Windows Forms window built on clsFormSingleTs: a toolbar of buttons and
 * separators, a title picture with labels, a data grid, and many input controls, each input mostly
 * next to a Label whose name carries the same suffix. Its single method is the standard Dispose
 * override, which releases the components container before handing disposal on to the base form.
 */
using System.Windows.Forms;
using tsOperationalData;
using tsFormSingle;
using tsSaveData;
using tsMultiColumnComboBoxEx;

using tsSelectText;
using tsNumTextBox;
using tsDbgridOpt;
using tsToolOpt;
using tsPublicFun;

using tsInvertoryPost;
using tsHistoricalPrice;
using tsPlusunlock;

namespace tsSellUI
{
   public partial class frmSSendA : clsFormSingleTs
   {
      /// <summary>
      /// Toolbar that holds every ToolStripButton and ToolStripSeparator declared below; the
      /// separators only split the buttons into visual groups.
      /// </summary>
      private ToolStrip tlsTs;
      private ToolStripButton tlsTsAdd;
      private ToolStripButton tlsTsChanged;
      private ToolStripButton tlsTsDelete;
      private ToolStripButton tlsTsBrow;
      private ToolStripButton tlsPrint;
      private ToolStripSeparator tlsTsSp1;
      private ToolStripButton tlsTsSave;
      private ToolStripButton tlsTsOk;
      private ToolStripButton tlsTsCancel;
      private ToolStripSeparator tlsTsSp2;
      private ToolStripButton tlsTsClose;
      /// <summary>
      /// Seven buttons that differ only by the number in their names, from 1 to 7.
      /// </summary>
      private ToolStripButton tlsTsE1;
      private ToolStripButton tlsTsE2;
      private ToolStripButton tlsTsE3;
      private ToolStripButton tlsTsE4;
      private ToolStripButton tlsTsE5;
      private ToolStripButton tlsTsE6;
      private ToolStripButton tlsTsE7;
      private ToolStripSeparator tlsTsSp3;
      /// <summary>
      /// Four more buttons, set apart from the first group by the tlsTsSp3 separator.
      /// </summary>
      private ToolStripButton tlsTsFirst;
      private ToolStripButton tlsTsProve;
      private ToolStripButton tlsTsNext;
      private ToolStripButton tlsTsLast;
      private ToolStripButton tlsTsInvalid;
      private ToolStripSeparator tlsTsSp4;
      private ToolStripButton tlsTsApproval;
      private PictureBox picTitle;
      private Label lblTitle;
      private Label lblState;
      private Label lblStateValue;
      /// <summary>
      /// The window's only DataGridView.
      /// </summary>
      private DataGridView dgbData;
      private ToolStripButton tlsTsClear;
      private ToolStripSeparator toolStripSeparator1;
      private Label lblLine;
      /// <summary>
      /// Numeric inputs use the clsNumTextBox type rather than a plain TextBox.
      /// </summary>
      private clsNumTextBox ntxtsellsend_discount;
      private clsNumTextBox ntxtsellsend_accounts;
      private clsNumTextBox ntxtsellsend_debt;
      private Label lbltsellsend_debt;
      private Label lbltsellsend_accounts;
      private Label lbltsellsend_discount;
      private Label lbltsellsend_type;
      /// <summary>
      /// Choice fields use clsMultiColumnComboBoxEx; lookup fields further down use clsSelectText.
      /// </summary>
      private clsMultiColumnComboBoxEx cbotsellsend_type;
      private TextBox txttsellsend_proof;
      private Label lbltsellsend_proof;
      private clsNumTextBox ntxtsellsend_collect;
      private Label lbltsellsend_collect;
      private TextBox txttsellsend_linkman;
      private Label lbltsellsend_fax;
      private Label lbltsellsend_linkman;
      private Label lbltsellsend_Mobile;
      private clsSelectText stxtsellsend_transport;
      private TextBox txttsellsend_add;
      private TextBox txttsellsend_check;
      private TextBox txttsellsend_bill;
      private clsSelectText stxtsellsend_ctno;
      private Label lbltsellsend_transport;
      private Label lbltsellsend_ctno;
      /// <summary>
      /// Date and time values are entered through DateTimePicker controls rather than free text.
      /// </summary>
      private DateTimePicker dtetsellsend_deadline;
      private clsMultiColumnComboBoxEx cbotsellsend_clearing;
      private Label lbltsellsend_add;
      private Label lbltsellsend_clearing;
      private Label lbltsellsend_deadline;
      private Label lbltsellsend_check;
      private Label lbltsellsend_bill;
      private Label lbltsellsend_employe;
      private TextBox txttsellsend_no;
      private Label lbltsellsend_no;
      private DateTimePicker dtetsellsend_date;
      private Label lbltsellsend_date;
      private Label lbltsellsend_time;
      private TextBox txttsellsend_text;
      private Label lbltsellsend_state;
      private DateTimePicker dtetsellsend_time;
      private clsMultiColumnComboBoxEx cbotsellsend_state;
      private clsSelectText stxtsellsend_approve;
      private clsSelectText stxtsellsend_employe;
      private clsSelectText stxtsellsend_depart;
      private Label lbltsellsend_summary;
      private clsSelectText stxtsellsend_summary;
      private Label lbltsellsend_made;
      private Label lbltsellsend_branch;
      private Label lbltsellsend_text;
      private clsSelectText stxtsellsend_made;
      private Label lbltsellsend_approve;
      private clsSelectText stxtsellsend_branch;
      private Label lbltsellsend_depart;
      private Label lbltsellsend_idno;
      private TextBox txttsellsend_idno;
      private clsNumTextBox ntxtsellsend_Mobile;
      private clsNumTextBox ntxtsellsend_fax;
      /// <summary>
      /// Input declared with two plain labels, label1 and label2, rather than a label named after
      /// it.
      /// </summary>
      private clsMultiColumnComboBoxEx cboOther;
      private Label label1;
      private Label label2;
      private ToolStripButton tlsTsUnApproval;
      private clsNumTextBox ntxnum;
      private Label lblnum;
      /// <summary>
      /// Three more numeric inputs, each followed by its own Label, under the tpartstock prefix
      /// rather than tsellsend.
      /// </summary>
      private clsNumTextBox ntxtpartstock_storeal;
      private Label lbltpartstock_storeal;
      private clsNumTextBox ntxtpartstock_occu;
      private Label lbltpartstock_occu;
      private clsNumTextBox ntxtpartstock_stosys;
      private Label lbltpartstock_stosys;

      #region Windows Form Designer generated code
      
      /// <summary>
      /// Disposal entry point: disposing is true for an explicit Dispose call and false on the
      /// finalizer path.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Managed objects are released only on an explicit dispose, because on the finalizer path
         // they may already be finalized; the null check also covers the case where components was
         // never created.
         if( disposing && components != null )
         {
            components.Dispose();
         }
         // Always runs, on both paths, so the base form still frees its own window handle and
         // resources; leaving it out would leak them.
         base.Dispose( disposing );
      }   

      #endregion

   }
}
