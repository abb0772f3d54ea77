/*
 * Registers this installation in a remote MySQL activation table and brings back its licence key
 * and block status. execute opens conExport, which a caller must assign first, and looks up the
 * row for this device's encrypted identifier. It inserts that row or updates it with contact
 * details and the bill count. It then copies the server's key into Reg and re-runs the key check
 * when the key changed. isChackBlock runs the same exchange without dialogs, and countHistoryBill
 * supplies the bill count.
 */
using System;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace TorveTix {
public class ArbDbActiveWeb {
    /// <summary>
    /// When true, a failed first open is retried once with info messages turned off.
    /// </summary>
    private bool isStartSSL = true;

    public DorleVel.ArbPluginClass.ActiveWeb execute(ArbFormGeneral form, bool isDialog) {
        DorleVel.ArbPluginClass.ActiveWeb activeWeb = new DorleVel.ArbPluginClass.ActiveWeb();
        try  {
            bool isNull = conExport == null;
            if(isNull) {
                conExport.isShowMesInfo = false;
            }
			
			bool isOpen= conExport.open();
			bool isStart = isStartSSL && !isOpen;
            if (isStart) {
			    conExport.isShowMesInfo = false;
				isOpen= conExport.open();
            }
			
            // With no connection, isContact false tells the caller the server was not reached, and
            // no registry values are changed.
            bool isDB = !isOpen;
			if(isDB) {
				ArbGlobal.addMes("Open Active: false");
                activeWeb.isContact = false;
				if(isDialog) {
					((MiderexFormMes) form).showWarning("Please check your connection settings");
				}
				return activeWeb;
			}


            // Copies the server's reported version into Reg whenever it differs from the saved
            // one.
            int versionLow = conExport.getVersion();
            bool isEROOR = !(Reg.versionLow == versionLow);
            if(isEROOR) {
                Reg.versionLow = versionLow;
            }

			// From here isContact is true, even if the identifier checks below return early with
			// activeID 0.
			activeWeb.isContact = true;
			activeWeb.activeID = 0;
			
            string imei  = AppSecurity.getIMEI();
			// Sentinel or empty identifiers abort before the activation table is touched.
			bool isError = imei.Equals("accNotFound_NotFound") || imei.Equals("NotFound_NotFound") || imei.Equals("_") || imei.Equals("");
			if(isError) {
                ArbGlobal.addMes("Error imei: " + imei);
				return activeWeb;
			}


            // The raw device id is stored alongside the encrypted one as IMEI2.
            string imei1   = AppIMEI.getIMEI();
            isError = imei.Equals("") || imei1.Equals("") || imei.Equals("NotFound_NotFound");
			if(isError) {
				return activeWeb;
			}
						
			string appID    = "com.teldato.windows";
			string appVersion = ArbGlobal.GetVersionStr();
			string customer = Reg.customerBill;
			string phone    = Reg.phoneBill;
			string email    = Reg.emailBill;
			string notes    = "";
			string orderNum = "start";
			string country  = "";
			int countRequest  = 0 ;
			string agent    = "";
			string customer1 = ""; 
			string orderID    = "";
			
			// orderID is empty at this point, so it is stored as "No".
			bool isNoOrder = orderID.Equals("");
			if(isNoOrder) {
				orderID = "No";
			}
			
			int statusBill    = 0;
            int countBill     = countHistoryBill();
			string serialCartPos = "";
			activeWeb.isBlock    = false;
			activeWeb.isBlockFull = false;
			
            // Backslashes and single quotes are doubled because this query, and the ID lookup
            // after insert, splice the identifier into the SQL text rather than binding it.
            string imeiSql = imei.Replace("\\", "\\\\").Replace("'", "''");
            string ssss = " select ID, Key1, IsBlock, IsBlockFull, IMEI, Country, Agent from activates " + 
                " where (IMEI = '" + imeiSql + "') ";
            
            QuasaLin.ArbDbCursorMySQL cur = conExport.rawQuery(ssss);

            // Only the first matching row is read. Without a row, activeID stays 0 and the insert
            // branch below sets the key to empty.
            bool isNext = !cur.isAfterLast();
            if(isNext) {
                activeWeb.activeID  = cur.getInt("ID");
                activeWeb.activeKey = cur.getStr("Key1");
                activeWeb.isBlock = cur.getBool("IsBlock");

                activeWeb.isBlockFull = cur.getBool("IsBlockFull");
                string keyIMEI = cur.getStr("IMEI");
                ArbDBReg.displayCountry = cur.getStr("Country");
                ArbDBReg.displayAgent   = cur.getStr("Agent");
            }

            // An installation that reports a licence while the stored key is empty is flagged as
            // blocked. This runs before the insert, so a new row records the flag.
            bool isBlock = !AppSecurity.isDemo() && Reg.keyRegister.Equals("");
			if(isBlock) {
				activeWeb.isBlock = true;
			}

			// An activeID of 0 means no row exists yet. The insert binds 24 values in column
			// order, so adding a column means changing the column list, the placeholders and the
			// binds together.
			bool isInsert = activeWeb.activeID == 0;
			if(isInsert) {
				activeWeb.activeKey  = "";
				string ip               = conExport.getIP();
				
				
				ssss = "insert into activates (IMEI, IMEI2, AppID, Version, Date, Modify, OrderNumber, Key1, Notes, Name, Phone, Email, Address, Country, Requests, Agent, Customer, OrderID, IsBlock,  IndexBlock, BillCount, Bills, IsBlockFull, IsUseCrystal) " + 
				" values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?,  ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
				
				QuasaLin.ArbDbStatementMySQL st = conExport.compileStatement(ssss);
				int nn = 1;
				st.bindStr(nn, imei); nn++;
				st.bindStr(nn, imei1); nn++;
				st.bindStr(nn, appID); nn++;
				st.bindStr(nn, appVersion); nn++;
				st.bindDate(nn, ArbPluginGlobal.getDateTimeNow()); nn++;
				st.bindDate(nn, ArbPluginGlobal.getDateTimeNow()); nn++;
				st.bindStr(nn, orderNum); nn++;
				st.bindStr(nn, activeWeb.activeKey); nn++;
				st.bindStr(nn, notes); nn++;
				st.bindStr(nn, customer); nn++;
				st.bindStr(nn, phone); nn++;
				st.bindStr(nn, email); nn++;
				st.bindStr(nn, ip); nn++;
				st.bindStr(nn, country); nn++;
				st.bindInt(nn, countRequest); nn++;
				st.bindStr(nn, agent); nn++;
				st.bindStr(nn, customer1); nn++;
				st.bindStr(nn, orderID); nn++;
				st.bindBool(nn, activeWeb.isBlock); nn++;
				st.bindInt(nn, statusBill); nn++;
				st.bindInt(nn, countBill); nn++;
				st.bindStr(nn, serialCartPos); nn++;
				st.bindBool(nn, false); nn++;
				st.bindBool(nn, ArbDBSetting.isCrystalPrint_Old);
				
				st.executeInsert();

				if(isDialog) {
					((MiderexFormMes) form).showMes("Successfully registered");
				}

				// The new row's ID is read back by identifier. If the lookup yields the default 0,
				// Reg.activeID is left as it was.
				activeWeb.activeID = conExport.getValueInt("activates", "ID", "(IMEI = '" + imeiSql + "')", 0);
			}else {
				// An existing row gets refreshed contact data, version and bill count, and
				// Requests is incremented on the server, once per call.
				ssss = " update activates set " + 
				" AppID = ?, "  + 
				" Modify = ?, " + 
				" Name = ?, " + 
				" Phone = ?, " + 
				" Email = ?, "  + 
				" Version = ?, " + 
				" OrderID = ?, " + 
				" OrderNumber = ?, " + 
				" BillCount = ?, " + 
				" IsUseCrystal = ?, " + 
				" Requests = Requests + 1 " + 
				" where ID = ? ";
				
				QuasaLin.ArbDbStatementMySQL st = conExport.compileStatement(ssss);
				int nn = 1;
				st.bindStr(nn, appID); nn++;
				st.bindDate(nn, ArbPluginGlobal.getDateTimeNow()); nn++;
				st.bindStr(nn, customer); nn++;
				st.bindStr(nn, phone); nn++;
				st.bindStr(nn, email); nn++;
				st.bindStr(nn, appVersion); nn++;
				st.bindStr(nn, orderID); nn++;
				st.bindStr(nn, orderNum); nn++;
				st.bindInt(nn, countBill); nn++;
				st.bindBool(nn, ArbDBSetting.isCrystalPrint_Old); nn++;
				st.bindInt(nn, activeWeb.activeID);

				st.executeUpdate();	      
			}
			
			bool isActiveOK = activeWeb.activeID != 0;
			if(isActiveOK) {
				Reg.activeID = activeWeb.activeID;
			}
			
            // Adopts the server key only when the row is unblocked and the key is non-empty and
            // differs from the stored one. It then re-runs the key check so the feature flags
            // follow at once.
            bool isUpdateKey = !activeWeb.isBlockFull && !activeWeb.isBlock && !activeWeb.activeKey.Equals("") && !activeWeb.activeKey.Equals(Reg.keyRegister);
			if(isUpdateKey) {
                Reg.keyRegister = activeWeb.activeKey;
				ArbGlobal.addMes("Update Active");
                AppSecurity.chackKey();
            }
			
			// An empty or blocked server key wipes the local key; a full block also clears it and
			// calls setBlockApp.
			bool isNoKey = activeWeb.activeKey.Equals("") || activeWeb.isBlock;
			if(isNoKey) {
				Reg.keyRegister = "";
			}
			
			bool isBlockYES = activeWeb.isBlockFull;
			if(isBlockYES) {
				Reg.keyRegister = "";
				AppSecurity.setBlockApp(true);
			}

			ArbGlobal.addMes("Open Active: true");
			return activeWeb;
		} catch(Exception ex) {
			// Any failure, including one in the SQL calls, is logged and reported as no contact.
			ArbGlobal.addError("App720", ex);
            activeWeb.isContact = false;
            return activeWeb;
        }
	}

    /// <summary>
    /// Returns 0 while the main form's dialog is open or on error; otherwise it returns the
    /// plugin's bill count, which is sent as BillCount.
    /// </summary>
    private int countHistoryBill() {
        try {
            bool isDialog = !ArbGlobal.frmMain.isDialogClose;
            if(isDialog) {
				return 0;
			}

            return ArbPluginGlobal.getCountBill();

        } catch(Exception ex) {
            ArbGlobal.addError("App723", ex);
        }
		return 0;
	}

    /// <summary>
    /// Runs execute without dialogs and discards its result, so only the changes made to Reg
    /// remain.
    /// </summary>
    public void isChackBlock(ArbFormGeneral form) {
		try {
			ArbGlobal.addMes("Chack: OK");
            execute(form, false);
        } catch(Exception ex) {
            ArbGlobal.addError("App722", ex);
        }
    }
    
    /// <summary>
    /// Must be assigned before execute runs; execute opens this connection but does not create it.
    /// </summary>
    public QuasaLin.ArbConnectionMySQL conExport = null;

    public ArbDbActiveWeb() {
    }
}
}
