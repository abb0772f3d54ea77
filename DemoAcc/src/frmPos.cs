/*
 * Posts a one-line POS bill built from the form's lookup boxes and fields. loadForm fills the
 * pattern, customer, material, payment and bill-type boxes, and only then enables Add, which the
 * designer leaves disabled. The Add click validates the input. It then builds one BillItems entry
 * and updates its VAT inside a single database transaction. It passes that entry, with zeroed
 * header totals, to ArbPluginPos.createPos and commits before the bill dialog opens.
 */
using System;
using System.Windows.Forms;


using SolveRix;
using QuasaLin;
using DorleVel;


namespace DemoAcc {
    public partial class frmPos : ArbPluginForm {
        public frmPos() {
            InitializeComponent();
        }


        protected override void loadForm() {
            base.loadForm();
            butAdd.Enabled = true;
            editPayment.execute();
            editPatterns.execute(con);
            editCustomers.execute(con);
            editMaterials.execute(con);
            editTypeBill.execute();
            editPayment.setNumber(0);
            editTypeBill.setNumber(3);
        }

    
        private void butAdd_Click(object sender, EventArgs e) {
            // Checks run in order and show one message for the first failure: a pattern is always
            // required, a customer only when the payment number is 1, and a material plus a
            // non-zero quantity.
            if (editPatterns.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                showMes("Please make sure the pattern");
            }
            else if (editPayment.getNumber() == 1 && editCustomers.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                showMes("Please make sure the customer");
            }
            else if (editMaterials.GuidValue.Equals("00000000-0000-0000-0000-000000000000") || editQty.getDouble() == 0) {
                showMes("There are no details");
            }
            else {

                con.transactionBegin();
                try {
                    string BillGUID = ArbDBGlobal.newGuid();
                    string PosPatternsGUID =editPatterns.GuidValue;
                    string CustGUID = editCustomers.GuidValue;
                    string AccNotificationGUID = "00000000-0000-0000-0000-000000000000";
                    string UserGUID = ArbDBGlobal.userGUID;
                    string UserSecurityGUID = ArbDBGlobal.userGUID;
                    // Both dates are the current local time, turned into strings in the current
                    // culture's format.
                    string CreateDate = System.DateTime.Now.ToString();
                    string DueDate = System.DateTime.Now.ToString();
                    int TypeBill = editTypeBill.getNumber();
                    int BillState = 0;
                    string AccountGUID = "00000000-0000-0000-0000-000000000000";
                    double CurVal = 0;
                    double CurPayVal = 0;
                    double TotalAll = 0;
                    double TotalDis = 0;
                    double TotalExtra = 0;
                    double TotalVat = 0;
                    double TotalNet = 0;
                    double TotalCost = 0;
                    string Notes = "";
                    int PayType = editPayment.getNumber();

                    // The bill always carries exactly one item; the header totals above stay zero.
                    ArbPluginClass.BillItems[] Bills = new ArbPluginClass.BillItems[1];
                    Bills[0] = new ArbPluginClass.BillItems();

                    // details
                    Bills[0].matGUID = editMaterials.GuidValue;
                    Bills[0].price =  editPrice.getDouble();
                    Bills[0].qty = editQty.getDouble();
                    Bills[0].unity = 0;
                    Bills[0].fact = 1;
                    Bills[0].notes = editNotes.Text;

                    Bills[0].updateVAT(this, con);

                    ArbPluginPos pos = new ArbPluginPos();
                    pos.createPos(this, con, BillGUID, PosPatternsGUID, CreateDate, DueDate, Notes, PayType,
                        CustGUID, AccNotificationGUID,
                        CurVal, TotalDis, CurPayVal, TotalExtra, TotalAll, TotalVat, TotalNet, TotalCost, UserSecurityGUID, UserGUID,
                        TypeBill, BillState, 0, AccountGUID, Bills);
                    // The commit comes before the dialog, so the new bill already exists when it
                    // is shown by pattern and bill GUID.
                    con.transactionSuccess();
                    ArbPluginGlobal.showDialogForm(PosPatternsGUID,  BillGUID, this);

                    
                }
                catch (Exception ex) {
                    // A failure while building or posting the bill is logged, rolled back and
                    // shown to the user.
                    ArbGlobal.addError("ErrorDemo0030", ex);
                    con.transactionRollback();
                    showError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Puts the material's hold value, which the designer maps to its Consumer column, into the
        /// price box; the user can still edit it before adding.
        /// </summary>
        private void editMaterials_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB) {
            editPrice.Text = ArbFormat.qty(editMaterials.getHold());
        }
    }
}
