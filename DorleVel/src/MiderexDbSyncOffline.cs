/*
 * Keeps a local offline database and the main database in step in both directions. executeSync
 * opens one connection to each side and brings the local schema up to date. When the app runs
 * offline, it first pushes locally created customers and offline documents (POS bills, bonds,
 * entries, bills, operations, points) up to the main database. It then pulls master tables down by
 * emptying each local table and refilling it from the main copy, or skips or tops it up when a
 * fast sync finds it unchanged. Key/value rows in the local Offline table (Version, VersionCode,
 * masterNameUser, maxCardCustomerSync) carry state between rounds for checkVersion,
 * checkIsFastSync and syncOfflineCust. executeSync refuses to run while ArbDBGlobal.conSync1 is
 * null, which openConnection and a failed round both cause.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuasaLin;
using static DorleVel.ArbPluginClass;
using SolveRix;

namespace DorleVel
{
   public class MiderexDbSyncOffline
   {
      /// <summary>
      /// Connection to the local sync database, created in executeSync on ArbDBGlobal.databaseSync.
      /// Every pull writes into it, and every push reads from it and deletes the uploaded rows. It
      /// stays null on instances built by showSyncOffline2, which is why the four-argument
      /// importTable1 falls back to ArbDBGlobal.conSyncMaster().
      /// </summary>
      private QuasaLin.ArbConnection conOffline;
      /// <summary>
      /// Connection to the main database, also created in executeSync. Pulls read from it, pushes
      /// write into it, and document numbers and the masterNameUser identity are computed from it.
      /// </summary>
      private QuasaLin.ArbConnection conMain = null;

      public MiderexDbSyncOffline() { 

      }

      /// <summary>
      /// Opens the shared ArbDBGlobal.conSync1 on the database whose registry key
      /// ArbDBReg.getGuidDBSync returns, and records the outcome in infoDB.isOpenSync. On any
      /// failure it clears conSync1, so executeSync later stops at its first check and asks for a
      /// restart.
      /// </summary>
      public void openConnection()
      {
         try
         {
            var isOpen = this.OpenConnection(ArbDBReg.getGuidDBSync());
            if (!isOpen)
            {
               // A false result covers an empty registry key, a connection that would not open and
               // a database checkVersion could not prepare; each of them leaves conSync1 null.
               ArbGlobal.addProcess(ArbGlobal.getLang("Sync error The system will restart"), Color.Red);
               ArbDBGlobal.conSync1 = null;
               ArbGlobal.infoDB.isOpenSync = false;
            }
            else
            {
               ArbGlobal.infoDB.isOpenSync = true;
            }
         }
         catch (Exception myErr)
         {
            // An exception ends the same way as a failed open, with the error logged.
            ArbGlobal.addError("DorleVel794", myErr);
            ArbDBGlobal.conSync1 = null;
            ArbGlobal.infoDB.isOpenSync = false;
         }
      }

      /// <summary>
      /// Runs one sync round. isFast asks for the fast path, but for most tables it counts only
      /// when isStartApp is also true and checkIsFastSync confirms the local data came from the
      /// same database, server and user; otherwise tables are reloaded without the fast comparison.
      /// isStartApp also decides whether a failed table leads to errorSyncRestart. A failed table
      /// only lowers isAllEnable and does not stop the round, so later tables still sync.
      /// </summary>
      public void executeSync(bool isFast, bool isStartApp)
      {
         ArbGlobal.addProcess(ArbGlobal.getLang("Sync"), Color.Blue);
         try
         {
            // conSync1 is cleared by openConnection and by this method's own catch block, so once
            // a round has thrown, every later call stops here.
            if (ArbDBGlobal.conSync1 == null)
            {
               ArbGlobal.addProcess(ArbGlobal.getLang("You must restart the program"), Color.Red);
               return;
            }
            ArbGlobal.addMes("Sync App");
            ArbGlobal.addSql("Sync App");
            // Starts true and is lowered only by a failed table import, so an early return or a
            // skipped block leaves it true and no restart is offered.
            var isAllEnable = true;
            // When isConOffline1 is set, the whole block is skipped and the round only logs its
            // start.
            if (!ArbGlobal.infoDB.isConOffline1)
            {
               // The local connection uses ArbDBGlobal.databaseSync, the same database object
               // OpenConnection attached to conSync1. It is opened with the sync timeout and
               // without multiple active result sets, then passed to checkVersion before any table
               // is touched.
               conOffline = new QuasaLin.ArbConnection();
               conOffline.Database = ArbDBGlobal.databaseSync;
               conOffline.setTimeoutSync();
               conOffline.IsMultipleActiveResult = false;
               conOffline.Open((MiderexFormMes)ArbGlobal.frmMain, true);
               this.checkVersion(conOffline);
               // checkVersion ends by switching to the main timeout, so the large timeout is set
               // again here for the bulk deletes and inserts that follow.
               conOffline.setTimeoutBig();

               // The main connection is opened the same way on ArbDBGlobal.databaseMain. If
               // checkConnect then reports it unusable, the round ends with isAllEnable still
               // true, so no restart prompt appears.
               conMain = new QuasaLin.ArbConnection();
               conMain.Database = ArbDBGlobal.databaseMain;
               conMain.setTimeoutSync();
               conMain.IsMultipleActiveResult = false;
               conMain.Open((MiderexFormMes)ArbGlobal.frmMain, true);
               
               bool isConnect = conMain.checkConnect();
               if (!isConnect)
               {
                  return;
               }


               // The fast path is dropped when the stored masterNameUser differs from the current
               // identity. Comparing counts and dates against a different source could otherwise
               // report a table as unchanged while it holds another database's rows.
               if (isFast && isStartApp)
               {
                  var isEn = this.checkIsFastSync();
                  if (!isEn) { isFast = false; }
               }

               if (isFast && isStartApp)
               {
                  ArbGlobal.addProcessLang("Quick sync");
               }
               else
               {
                  ArbGlobal.addProcessLang("Sync all");
               }

               // Customers are pushed before the downloads because the customers table is reloaded
               // from the main database further down, and that reload would remove local customers
               // not yet uploaded. Both uploads run only in offline mode.
               if (ArbDBReg.isAppOffline)
               {
                  this.syncOfflineCust();

               }

               if (ArbDBReg.isAppOffline)
               {
                  this.syncOffline();
               }

               // Options passes isOption true, so importTable1 skips the fast check and reloads it
               // every round, with the per-user filter importTable applies to option tables.
               if(!this.importTable1(MiderexDbTables.options, isFast && isStartApp, true, false, false, "").enable)
               {
                  isAllEnable = false;
               }

               // Parent/child pairs follow one pattern. The items table is reloaded in full
               // (isFast false) only when the parent import copied at least one row. A parent
               // skipped by the fast check returns a fresh ReturnSync without counting any rows.
               var importTables = this.importTable1(MiderexDbTables.groups, isFast && isStartApp);
               if (!importTables.enable)
               {
                  isAllEnable = false;
               }
               if (importTables.count > 0)
               {
                  // Child tables pass isFast false, so they are always emptied and reloaded in
                  // full whenever their parent copied rows.
                  if (!this.importTable1(MiderexDbTables.groupItems, false).enable)
                  {
                     isAllEnable = false;
                  }
               }


               var importTablep = this.importTable1(MiderexDbTables.parts, isFast && isStartApp);
               if (!importTablep.enable)
               {
                  isAllEnable = false;
               }
               if (importTablep.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.partItems, false).enable)
                  {
                     isAllEnable = false;
                  }
               }


               // importTable2 holds the materials result. Barcodes, assembly definitions, branch
               // prices, store inventory and store POS tables further down are pulled only if this
               // import copied rows.
               var importTable2 = this.importTable1(MiderexDbTables.materials, isFast && isStartApp);
               if (!importTable2.enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.notes, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.notesCancel, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               // Web notes are pulled only when the main form reports shopping as active.
               if (ArbGlobal.frmMain.isActiveShopping())
               {
                  if (!this.importTable1(MiderexDbTables.notesWeb, isFast && isStartApp).enable)
                  {
                     isAllEnable = false;
                  }
               }

               if (!this.importTable1(MiderexDbTables.prices, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.currency, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.currencyBulletin, isFast && isStartApp, false, false, false, "").enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.tables, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.showrooms, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.addy, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.printers, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.hosts, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.stores, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               // The cost-centre result is kept until costItems is pulled near the end of the
               // round.
               var importTablee = this.importTable1(MiderexDbTables.cost, isFast && isStartApp);
               if (!importTablee.enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.taxes, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.salarySystems, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.shifts, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.jobs, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }


               if (!this.importTable1(MiderexDbTables.hrParts, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.employees, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               // The accounts result gates accountItems the same way as groups and parts gate
               // their items.
               var importTablea = this.importTable1(MiderexDbTables.accounts, isFast && isStartApp);
               if (!importTablea.enable)
               {
                  isAllEnable = false;
               }
               if (importTablea.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.accountItems, false).enable)
                  {
                     isAllEnable = false;
                  }
               }



               // importTable3 holds the customers result. It is checked again together with the
               // bills patterns result before paymentTerms is pulled.
               var importTable3 = this.importTable1(MiderexDbTables.customers, isFast && isStartApp);
               if (!importTable3.enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.patients, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.branchs, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.points, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               // These three tables depend on materials and are reloaded in full only when the
               // materials import copied rows this round.
               if (importTable2.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.barcodeMat, false).enable)
                  {
                     isAllEnable = false;
                  }

                  if (!this.importTable1(MiderexDbTables.assembleMaterial, false).enable)
                  {
                     isAllEnable = false;
                  }

                  if (!this.importTable1(MiderexDbTables.priceBranch, false).enable)
                  {
                     isAllEnable = false;
                  }
               }




               var importTableP = this.importTable1(MiderexDbTables.property, isFast && isStartApp);
               if (!importTableP.enable)
               {
                  isAllEnable = false;
               }
               if (importTableP.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.propertyItems, false).enable)
                  {
                     isAllEnable = false;
                  }
               }


               var importTableC2 = this.importTable1(MiderexDbTables.materialAccountGroups, isFast && isStartApp);
               if (!importTableC2.enable)
               {
                  isAllEnable = false;
               }
               if (importTableC2.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.materialAccountGroupItems, false).enable)
                  {
                     isAllEnable = false;
                  }
               }



               var importTableGS = this.importTable1(MiderexDbTables.subscriptionsPatterns, isFast && isStartApp);
               if (!importTableGS.enable)
               {
                  isAllEnable = false;
               }

               var importTableG = this.importTable1(MiderexDbTables.subscriptions, isFast && isStartApp);
               if (!importTableG.enable)
               {
                  isAllEnable = false;
               }


               // importTableB, the bills patterns result, is kept for the paymentTerms decision at
               // the end.
               var importTableB = this.importTable1(MiderexDbTables.billsPatterns, isFast && isStartApp);
               if (!importTableB.enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.bondsPatterns, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.posPatterns, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.posBondsPatterns, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.transferPatterns, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.assemblePatterns, isFast && isStartApp).enable)
               {
                  isAllEnable = false;
               }

               // Unlike the other child tables, the three offer sub-tables keep the fast flag.
               // Each may still be skipped by its own fast check even when the offer headers
               // changed.
               var importTableJF = this.importTable1(MiderexDbTables.offersForm, isFast && isStartApp);
               if (!importTableJF.enable)
               {
                  isAllEnable = false;
               }
               if (importTableJF.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.offersFormItems, isFast && isStartApp).enable)
                  {
                     isAllEnable = false;
                  }

                  if (!this.importTable1(MiderexDbTables.offersFormWithout, isFast && isStartApp).enable)
                  {
                     isAllEnable = false;
                  }

                  if (!this.importTable1(MiderexDbTables.offersFormSource, isFast && isStartApp).enable)
                  {
                     isAllEnable = false;
                  }
               }


               var importTableMF = this.importTable1(MiderexDbTables.manufactForms, isFast && isStartApp);
               if (!importTableMF.enable)
               {
                  isAllEnable = false;
               }
               // The manufacturing item tables are gated on success rather than on count, so they
               // are pulled even when the headers were skipped. They pass isOption true, which
               // skips the fast check and applies the UserGUID filter. The extra clause is part of
               // the select, so ManufactForms in it is read on the main database.
               if (importTableMF.enable)
               {
                  if (!this.importTable1(MiderexDbTables.manufactFormItems, isFast && isStartApp, true, false, false, " and ParentGUID in (select GUID from ManufactForms) ").enable)
                  {
                     isAllEnable = false;
                  }

                  if (!this.importTable1(MiderexDbTables.manufactFormAccItems, isFast && isStartApp, true, false, false, " and ParentGUID in (select GUID from ManufactForms) ").enable)
                  {
                     isAllEnable = false;
                  }
               }


               var importTableUs = this.importTable1(MiderexDbTables.users, isFast && isStartApp);
               if (!importTableUs.enable)
               {
                  isAllEnable = false;
               }
               // Permissions are pulled as a user table (isUser true), so only rows whose
               // ParentGUID is the current user are copied unless isSyncAllUsers is set.
               if (importTableUs.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.userPower, isFast && isStartApp, false, true, false, "").enable)
                  {
                     isAllEnable = false;
                  }
               }
               // userAcc passes isOption true, so it skips the fast check and is filtered by
               // UserGUID like Options.
               if (importTableUs.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.userAcc, isFast && isStartApp, true, false, false, "").enable)
                  {
                     isAllEnable = false;
                  }
               }



               // Cost-centre items are reloaded in full only when the cost-centre import copied
               // rows.
               if (importTablee.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.costItems, false).enable)
                  {
                     isAllEnable = false;
                  }
               }


               if (importTable2.count > 0)
               {
                  // Store tables use isFast alone rather than isFast && isStartApp, so a fast
                  // request made outside startup can still skip them. isModifiedOnly makes their
                  // fast check compare only row counts and the newest ModifiedDate.
                  if (!this.importTable1(MiderexDbTables.storesInventory, isFast, false, false, true, "").enable)
                  {
                     isAllEnable = false;
                  }
               }


               if (importTable2.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.storesPos, isFast, false, false, true, "").enable)
                  {
                     isAllEnable = false;
                  }
               }

               if (!this.importTable1(MiderexDbTables.listOptions, isFast && isStartApp, false, false, false, "").enable)
               {
                  isAllEnable = false;
               }

               if (!this.importTable1(MiderexDbTables.translation, isFast && isStartApp, false, false, false, "").enable)
               {
                  isAllEnable = false;
               }

               // paymentTerms is reloaded in full when customers or bills patterns copied rows.
               // Its extra clause filters RefGUID against Customers account GUIDs and
               // BillsPatterns GUIDs as they stand in the main database.
               if(importTable3.count > 0 || importTableB.count > 0)
               {
                  if (!this.importTable1(MiderexDbTables.paymentTerms, false, false, false, false, " and RefGUID in (select AccountGUID from Customers) or RefGUID in (select GUID from BillsPatterns) ").enable)
                  {
                     isAllEnable = false;
                  }
               }


               

               // Stamps the local Offline table after all pulls, even when some tables failed. The
               // next round's checkIsFastSync, syncOfflineCust and checkVersion then compare
               // against this round.
               this.setVersionCodeSync(true);

               ArbDBGlobal.conSync1.indexProcessorTotalLocal = 0;
            }
            // A failed table leads to the restart flow only at startup; later rounds just leave
            // the failure in the error log.
            if(!isAllEnable)
            {
               if (isStartApp)
               {
                  this.errorSyncRestart();
               }
            }
         }
         catch (Exception myErr)
         {
            // An exception here clears conSync1 and isOpenSync, so every following executeSync
            // call stops at the first check.
            ArbGlobal.addError("DorleVel794", myErr);
            ArbDBGlobal.conSync1 = null;
            ArbGlobal.infoDB.isOpenSync = false;
         }
      }

      /// <summary>
      /// Handles a failed startup sync. It clears conSync1 and isOpenSync, then asks whether to
      /// rebuild, but only when the local connection exists and isBillOffline finds no unsent
      /// documents. Yes drops every table listed in tablesAll and recreates them from
      /// tables_mssql.sql; no opens the database list. With unsent documents, or without a local
      /// connection, it only warns, so those documents are not dropped here.
      /// </summary>
      private void errorSyncRestart()
      {
         try
         {
            ArbGlobal.addProcess(ArbGlobal.getLang("Sync Error"), Color.Red);

            ArbDBGlobal.conSync1 = null;
            ArbGlobal.infoDB.isOpenSync = false;
            if (this.conOffline != null)
            {
               if (!this.isBillOffline())
               {
                  bool isRe = ((MiderexFormMes)ArbGlobal.frmMain).showQuestion("Sync error The system will restart");
                  if (isRe)
                  {
                     // Tables are dropped from the last entry of tablesAll to the first.
                     for(var i = MiderexDbTables.tablesAll.Length -1; i>= 0; i--)
                     {
                        conOffline.execute("DROP TABLE " + MiderexDbTables.tablesAll[i]);
                     }

                     // The recreated tables are empty, so isUpdateTable later sees zero local rows
                     // and even a fast sync reloads every table that has rows on the main side.
                     conOffline.executeFile(ArbFiles.PathScripts + "tables_mssql.sql", false);
                  }
                  else
                  {
                     ArbGlobal.frmMain.showListDatabase();
                  }
               }
               else
               {
                  ((MiderexFormMes)ArbGlobal.frmMain).showWarning("Sync Error");
               }
            }
            else
            {
               ((MiderexFormMes)ArbGlobal.frmMain).showWarning("Sync Error");
            }

         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel794", myErr);

         }
      }

      /// <summary>
      /// Pulls a plain table: not an option or user table, fast check based on Number, and no extra
      /// filter.
      /// </summary>
      private ReturnSync importTable1(string tableName, bool isFast)
      {
         return this.importTable1(tableName, isFast, false, false, false, "");
      }

      /// <summary>
      /// Decides whether a table needs pulling. The fast check runs only when isFast is set and the
      /// table is neither an option nor a user table. If that check reports no change, a fresh
      /// ReturnSync is returned without opening a transaction or touching local rows. Otherwise
      /// importTable reloads the table, receiving the comparison for its only-latest decision.
      /// </summary>
      private ReturnSync importTable1(string tableName, bool isFast, bool isOption, bool isUser, bool isModifiedOnly, string whereAdd)
      {
         // Without the fast check this stays a default TUpdateTable, so importTable's only-latest
         // decision then rests on that default.
         TUpdateTable resUpdate = new TUpdateTable();
         if (isFast && !isOption && !isUser)
         {
            resUpdate = this.isUpdateTable(tableName, isModifiedOnly);
            if (!resUpdate.isEnable)
            {
               return new ReturnSync();
            }
         }
         ArbGlobal.addMes(tableName + ": Update");
         return this.importTable(tableName, isOption, isUser, resUpdate, whereAdd);
      }

      /// <summary>
      /// Copies one table from conMain into conOffline inside a local transaction. The column list
      /// comes from the local table's schema, so the main table must have columns of the same
      /// names. count goes up once per source row, and enable drops on any failed insert, yet the
      /// transaction still commits, so the table keeps every row that did insert. Only an error
      /// outside the per-row insert rolls back, restoring the rows deleted at the start.
      /// </summary>
      public ReturnSync importTable(string tableName, bool isOption, bool isUser, TUpdateTable resUpdate, string whereAdd)
      {
         var i = 0;
         ReturnSync ret = new ReturnSync();

         var selectSql = "";
         var insertSql = "";

         var isOnlyLatest = false;
         // Only materials, customers and accounts may be topped up instead of reloaded. This needs
         // a plain table, ArbDBReg.isSyncOnlyLatest on, and resUpdate approving it.
         if (tableName.Equals(MiderexDbTables.materials) || tableName.Equals(MiderexDbTables.customers) || tableName.Equals(MiderexDbTables.accounts))
         {
            if (!isOption && !isUser && ArbDBReg.isSyncOnlyLatest)
            {
               var isEn = resUpdate.isSyncOnlyLatest();
               if (isEn) { isOnlyLatest = true; }
            }
         }

         
         try
         {
            // The transaction covers the delete and all inserts on the local database; the main
            // database is only read.
            conOffline.transactionBegin();

            // In full mode the local table is emptied first. Because the delete is inside the
            // transaction, a later failure that rolls back leaves the old rows in place.
            if (!isOnlyLatest)
            {
               conOffline.execSQL("delete from " + tableName);
            }

            ((MiderexFormWaiting)ArbGlobal.frmMain).setTitleWaiting(ArbGlobal.getLang("Sync logs") + " " + ArbGlobal.getLang(tableName));

            // Example: local columns GUID and Name give fieldNames "GUID, Name" and fieldParms
            // "@guid, @name". Parameters are lowercase, while the cursor reads columns by their
            // original names.
            FieldTable[] fieldTables = conOffline.getFieldTable(tableName);
            var fieldNames = "";
            var fieldParms = "";
            for (int k = 0; k < fieldTables.Length; k++)
            {
               if (k == 0)
               {
                  fieldNames = fieldTables[k].Name;
                  fieldParms = "@" + fieldTables[k].Name.ToLower();
               }
               else
               {
                  fieldNames = fieldNames + ", " + fieldTables[k].Name;
                  fieldParms = fieldParms + ", @" + fieldTables[k].Name.ToLower();
               }
            }


            // The insert is compiled once before the loop, and each row only rebinds its
            // parameters.
            insertSql = " insert into " + tableName + " (" + fieldNames + ") values " +
                  " (" + fieldParms + ") ";

               ArbDbStatement STMT;
               STMT = conOffline.compileStatement(insertSql);

            
            // The leading (1 = 1) lets every later filter start with " and ". whereAdd is appended
            // as given, so it too has to begin with " and ".
            selectSql = " select * from " + tableName + " where (1 = 1) ";
            // Option tables keep rows whose UserGUID is the fixed GUID written in the query or the
            // current user's GUID. User tables keep rows whose ParentGUID is the current user.
            // ArbDBReg.isSyncAllUsers turns both filters off.
            if (isOption && !ArbDBReg.isSyncAllUsers)
            {
               selectSql += " and ((UserGUID = '00000000-0000-0000-0000-000000000000') or (UserGUID = " + ArbDBConvert.quotedGuid(ArbDBGlobal.userGUID) + "))";
            }

            if (isUser && !ArbDBReg.isSyncAllUsers)
            {
               selectSql += " and (ParentGUID = " + ArbDBConvert.quotedGuid(ArbDBGlobal.userGUID) + ")";
            }

            // In only-latest mode, only rows changed after the newest local ModifiedDate (dateOld
            // from isUpdateTable) are fetched. With a local maximum of 10:00, a row modified at
            // 10:05 comes across, but one at exactly 10:00 does not, since the test is strict.
            if (isOnlyLatest)
            {
               selectSql += " and (ModifiedDate > " + ArbDBConvert.quotedDateTime(resUpdate.dateOld) + ")";
            }

            if (!whereAdd.Equals(""))
            {
               selectSql += whereAdd;
            }

            conMain.checkConnect();
            ArbDbCursor conCur = null;
            try
            {
               // The cursor's row count sizes the progress bar, which advances once per row.
               conCur = conMain.rawQuery(selectSql);
               conCur.moveToFirst();
               ((MiderexFormWaiting)ArbGlobal.frmMain).setMaxProgress(conCur.getCountRow());
               while (!conCur.isAfterLast())
               {
                  ((MiderexFormWaiting)ArbGlobal.frmMain).IncProgress();
                  // In only-latest mode each incoming row first removes its local copy by GUID, so
                  // a changed row replaces the old one instead of duplicating it.
                  if (isOnlyLatest)
                  {
                     conOffline.execSQL("delete from " + tableName + " where GUID = " + ArbDBConvert.quotedGuid(conCur.getGuid("GUID")));
                  }

                  // Each column is bound with the typed getter matching its local field type. Any
                  // type not listed, text included, is bound as a string.
                  for (int k = 0; k < fieldTables.Length; k++)
                  {
                     if (fieldTables[k].Type == QuasaLin.TypeField.Integer)
                     {
                        STMT.bindInt("@" + fieldTables[k].Name.ToLower(), conCur.getInt(fieldTables[k].Name));
                     }
                     else if (fieldTables[k].Type == QuasaLin.TypeField.DateTime)
                     {
                        STMT.bindDateTime("@" + fieldTables[k].Name.ToLower(), conCur.getDateTime(fieldTables[k].Name));
                     }
                     else if (fieldTables[k].Type == QuasaLin.TypeField.Boolean)
                     {
                        STMT.bindBool("@" + fieldTables[k].Name.ToLower(), conCur.getBool(fieldTables[k].Name));
                     }
                     else if (fieldTables[k].Type == QuasaLin.TypeField.GUID)
                     {
                        STMT.bindGuid("@" + fieldTables[k].Name.ToLower(), conCur.getGuid(fieldTables[k].Name));
                     }
                     else if (fieldTables[k].Type == QuasaLin.TypeField.Double)
                     {
                        STMT.bindDouble("@" + fieldTables[k].Name.ToLower(), conCur.getDouble(fieldTables[k].Name));
                     }
                     else
                     {
                        STMT.bindStr("@" + fieldTables[k].Name.ToLower(), conCur.getStr(fieldTables[k].Name));
                     }
                  }
                  // A failed row is logged with its GUID and both statements and marks the result
                  // as not enabled, but the loop carries on with the next row.
                  try
                  {
                     // i is raised before the insert, so it counts attempted rows, failures
                     // included.
                     i++;
                     STMT.executeInsert();
                  }
                  catch (Exception myErr)
                  {
                     ArbGlobal.addMes("Error: " + tableName);
                     ArbGlobal.addMes(conCur.getStr("GUID"));
                     ArbGlobal.addMes(selectSql);
                     ArbGlobal.addMes(insertSql);
                     ArbGlobal.addError("DorleVel926", myErr, tableName);
                     ret.enable = false;
                  }
                  ret.count++;
                  conCur.moveToNext();
               }
            }
            finally
            {
               conCur.close();
            }

            // The local transaction commits even when some rows failed; the caller sees that only
            // through ret.enable.
            conOffline.transactionSuccess();

            // The per-table progress line appears only when every row inserted and at least one
            // was attempted.
            if (ret.enable && i>0)
            {
               ArbGlobal.addProcess(ArbGlobal.getLang("Sync logs") + " " + ArbGlobal.getLang(tableName) + ": " + i.ToString());
            }
            return ret;
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel941", myErr, tableName);
            ArbGlobal.addMes(tableName);
            ArbGlobal.addMes(selectSql);
            ArbGlobal.addMes(insertSql);
            // Any error outside the per-row insert, such as a failed delete, schema read or
            // select, rolls back the local transaction and reports enable false.
            conOffline.transactionRollback();
            return new ReturnSync() { enable = false };
         }
      }






      /// <summary>
      /// Compares the local and main copies of a table by row count, highest numberField value and
      /// newest ModifiedDate, and sets isEnable when they differ. Both sides empty gives false, and
      /// any error gives true, so a doubtful table is reloaded rather than skipped. dateOld also
      /// feeds importTable's only-latest filter.
      /// </summary>
      private TUpdateTable isUpdateTable(string tableName, bool isModifiedOnly)
      {
         TUpdateTable res = new TUpdateTable();
         try
         {
            var numberField = "Number";
            // With isModifiedOnly the number column becomes the constant 1, so MAX is the same on
            // any two non-empty tables, and only the row count and the newest ModifiedDate decide.
            if (isModifiedOnly)
            {
               numberField = "1";
            }
            
            // All six values start at zero or empty before the two queries fill them.
            res.countOld = 0;
            res.countNew = 0;
            res.maxOld = 0;
            res.maxNew = 0;
            res.dateOld = "";
            res.dateNew = "";

            ArbDbCursor conCur = null;
            try
            {
               string sql = " select COUNT(*) as Cou, MAX(" + numberField + ") as Num, MAX(ModifiedDate) as ModifiedDate from " + tableName;
               // The local side fills the Old fields and the main side, below, the New fields,
               // using the same statement text on both connections.
               conCur = conOffline.rawQuery(sql);
               conCur.moveToFirst();
               if (!conCur.isAfterLast())
               {
                  res.countOld = conCur.getInt("Cou");
                  res.maxOld = conCur.getInt("Num");
                  res.dateOld = ArbFormat.datetime(conCur.getDateTime("ModifiedDate"));
               }
            }
            finally
            {
               if (conCur != null)
               {
                  conCur.close();
               }
            }

            conCur = null;
            try
            {
               string sql = " select COUNT(*) as Cou, MAX(" + numberField + ") as Num, MAX(ModifiedDate) as ModifiedDate from " + tableName;
               conCur = conMain.rawQuery(sql);
               conCur.moveToFirst();
               if (!conCur.isAfterLast())
               {
                  res.countNew = conCur.getInt("Cou");
                  res.maxNew = conCur.getInt("Num");
                  res.dateNew = ArbFormat.datetime(conCur.getDateTime("ModifiedDate"));
               }
            }
            finally
            {
               if (conCur != null)
               {
                  conCur.close();
               }
            }

            // Two empty tables need nothing, so the import is skipped.
            var isZero = (res.countOld == 0 && res.countNew == 0);
            if (isZero)
            {
               res.isEnable = false;
               return res;
            }
            // Example: local 120 rows, max 130, newest 10:00 against main 121 rows, max 131,
            // newest 10:05 gives true from the counts. With 120 rows and max 130 on both sides,
            // the dates 10:00 and 10:05 still give true. Equal counts, maxima and formatted dates
            // give false.
            res.isEnable = !(res.countOld == res.countNew && res.maxOld == res.maxNew) || !res.dateOld.Equals(res.dateNew);
            if (res.isEnable)
            {
               ArbGlobal.addMes(tableName + ":" + res.countOld.ToString() + "_" + res.countNew.ToString() + "_" + res.maxOld.ToString() + "_" + res.maxNew.ToString());
               ArbGlobal.addMes(tableName + ":" + res.dateOld + "_" + res.dateNew);
            }
            return res;
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel952", myErr);
            // An error forces the table to be pulled, since skipping it could leave stale rows.
            res.isEnable = true;
            return res;
         }

      }





      /// <summary>
      /// Builds the sync ArbDatabase from the registry entry named by db, opens it, attaches it to
      /// the existing ArbDBGlobal.conSync1 and opens that connection. A null conSync1 throws inside
      /// the try and ends in false, as does an empty db. On success the result is checkVersion's.
      /// </summary>
      private bool OpenConnection(string db)
      {
         try
         {
            if (db != "")
            {
               // A new ArbDatabase replaces ArbDBGlobal.databaseSync on every call; executeSync
               // later opens conOffline on this same object.
               ArbDBGlobal.databaseSync = new QuasaLin.ArbDatabase();
               ArbDBGlobal.databaseSync.KeyName = db;
               ArbDBGlobal.databaseSync.LoadRegistry();
               ArbDBGlobal.databaseSync.Open();

               ArbDBGlobal.conSync1.Database = ArbDBGlobal.databaseSync;
               ArbDBGlobal.conSync1.isTransaction = false;
               var isOpen = ArbDBGlobal.conSync1.Open((MiderexFormMes)ArbGlobal.frmMain, true);
               if (isOpen)
               {
                  if (!ArbDBGlobal.databaseSync.DBTitle.Equals(""))
                  {
                     ArbGlobal.addProcess(ArbGlobal.getLang("Open the database successfully") + ": " + ArbGlobal.getLang(ArbDBGlobal.databaseSync.DBTitle));
                  }
                  else
                  {
                     ArbGlobal.addProcess(ArbGlobal.getLang("Open the database successfully") + ": " + ArbDBGlobal.databaseSync.DBName);
                  }

                  // The open only counts as successful if checkVersion can also prepare the sync
                  // database.
                  var isc = this.checkVersion(ArbDBGlobal.conSync1);
                  ArbDBGlobal.conSync1.isAddMesSQL = false;
                  return isc;
               }
               else
               {
                  return false;
               }
            }

            return false;
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel697", myErr);
            return false;
         }
      }

      /// <summary>
      /// Brings a database's schema up to MiderexDBConst.versionCode using the update script. The
      /// stored Version name and VersionCode in the Offline table decide how far back to start.
      /// </summary>
      private bool checkVersion(ArbConnection con)
      {
         con.setTimeoutBig();
         // getVersion reads the Version name into [0] and the VersionCode text into [1];
         // setVersionCodeSync writes both on the local database after each round.
         string[] res = ArbPluginSetting.getVersion(con, "Offline");
         ArbGlobal.addMes("Sync Version: " + res[0]);
         ArbGlobal.addMes("Sync VersionCode: " + res[1] + " _ " + MiderexDBConst.versionCode);
         var version = res[0];
         var versionCode = ArbConvert.StrToInt(res[1]);
         // A stored code of 0 is replaced by the fixed starting code 210600, so the update script
         // is replayed from there.
         if (versionCode == 0) { versionCode = 210600; }
         // A stored Version that is neither this connection's DBName nor "data" sends the database
         // through the full preparation. It is first probed with a query on Options, and if that
         // fails, checkVersion returns false and nothing is updated. Otherwise it runs the update
         // script, refreshes procedures, stamps VersionCode and calls setStartDB, even when the
         // stored code is already current.
         if (version != con.Database.DBName && version != "data")
         {
            ArbGlobal.addMes("NewDB");
            ArbGlobal.addMes("versionDB:" + version);
            ArbGlobal.addMes("DBName:" + con.Database.DBName);
            if (!con.execute("select Top 1 * from Options"))
            {
               return false;
            }

            ArbGlobal.addMes("Sync UpdateDB2: " + versionCode.ToString());

            // updateVersion receives the stored code as the point to start from in
            // update_mssql.sql.
            con.updateVersion(ArbFiles.PathScripts + "update_mssql.sql", versionCode, false);
            (new ArbPluginRefreshDatabase()).refreshProcedure(con);
            this.setSQL(con, "VersionCode", MiderexDBConst.versionCode.ToString(), ArbGlobal.nullGUID);
            ArbDBSetting.setStartDB(con);
         }
         else if (versionCode < MiderexDBConst.versionCode)
         {
            ArbGlobal.addMes("UpdateDB");
            // A recognised database with an older code only replays the update script from its
            // stored code, refreshes procedures and restamps VersionCode; a current or newer code
            // changes nothing.
            con.updateVersion(ArbFiles.PathScripts + "update_mssql.sql", versionCode, false);
            (new ArbPluginRefreshDatabase()).refreshProcedure(con);
            this.setSQL(con, "VersionCode", MiderexDBConst.versionCode.ToString(), ArbGlobal.nullGUID);
         }
         // Successful paths restore the main timeout before returning true.
         con.setTimeoutMain();
         return true;
      }

      /// <summary>
      /// Stamps the local Offline table after a round. Version takes the DBName of the database
      /// conOffline was opened on, VersionCode the current code, and masterNameUser the identity
      /// checkIsFastSync compares. With isCust, maxCardCustomerSync takes the highest local
      /// customer Number, the watermark syncOfflineCust uses.
      /// </summary>
      private void setVersionCodeSync( bool isCust)
      {
         // The identity comes from conMain's database and server, so it describes the source the
         // local tables were just filled from.
         var masterNameUser = this.getMasterNameUserNow();
         this.setSQL(this.conOffline, "Version", ArbDBGlobal.conSync1.Database.DBName, ArbGlobal.nullGUID);
         this.setSQL(this.conOffline, "VersionCode", MiderexDBConst.versionCode.ToString(), ArbGlobal.nullGUID);
         this.setSQL(this.conOffline, "masterNameUser", masterNameUser, ArbGlobal.nullGUID);

         try
         {
            if (isCust)
            {
               // The watermark is read after customers were reloaded from the main database, so it
               // reflects the main database's customers as copied this round.
               int max = this.conOffline.getValueMaxE(MiderexDbTables.customers, "Number", "");
               this.setSQL(conOffline, "maxCardCustomerSync", max.ToString(), ArbGlobal.nullGUID);
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel833", myErr);
         }

      }



      /// <summary>
      /// Pushes customers created locally since the last round. Example: the stored watermark is
      /// 250 and the highest local Number is 253, so rows numbered 251 to 253 are offered to the
      /// main database. When the local maximum is at or below the watermark, nothing is sent;
      /// errors are only logged.
      /// </summary>
      private void syncOfflineCust()
      {
         try
         {
            int maxOffline = conOffline.getValueMaxE(MiderexDbTables.customers, "Number", "");
            int maxOnline = ArbConvert.StrToInt(getSQL(conOffline, "maxCardCustomerSync", maxOffline.ToString(), ArbGlobal.nullGUID));
            
            ArbGlobal.addMes("syncOfflineCust: " + maxOffline.ToString() + "_" + maxOnline.ToString());
            if (maxOffline > maxOnline)
            {
               this.syncOfflineCust(maxOnline);
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel830", myErr);
         }
      }

      /// <summary>
      /// Inserts into the main database each local customer above max whose GUID is missing there.
      /// It gets the next main Number, a fresh Code and an account from getAccountNew under the
      /// default customer parent. No transaction is begun here. A failed insert is logged and the
      /// loop goes on, and the local rows are left untouched.
      /// </summary>
      private void syncOfflineCust(int max)
      {
         try
         {
            string sql = " SELECT * from Customers where Number > " + ArbDBConvert.quotedInt32(max);
            ArbDbCursor conCur = null;
            try
            {
               conCur = conOffline.rawQuery(sql);
               conCur.moveToFirst();

               while (!conCur.isAfterLast())
               {
                  // Customers whose GUID the main database already holds are skipped, so running
                  // the push again does not duplicate them.
                  if (conMain.getCountE("Customers", "GUID = " + ArbDBConvert.quotedGuid(conCur.getGuid("GUID"))) == 0)
                  {
                     // Local numbers are not kept: if getMaxNumber returns 901 for Customers, the
                     // next uploaded customer becomes 902, and the one after it 903.
                     var number = ArbDBGlobal.getMaxNumber(conMain, "Customers") + 1;
                     var code = ArbDBGlobal.getCode(conMain, "Customers", "Code", "", true);
                     var name = conCur.getStr("Name");
                     var latName = conCur.getStr("LatinName");
                     // getAccountNew receives the default customer parent, the names and the local
                     // AccountGUID; if it returns ArbGlobal.nullGUID, the customer is not
                     // inserted.
                     var accountGUID = ArbPluginAccounts.getAccountNew(conMain, ArbPluginSetting.parentCustomerDef, name, latName, 0, conCur.getGuid("AccountGUID"), false);

                     var costGUID = conCur.getGuid("CostGUID");
                     // With isForceCostCustAuto on and both an account and a cost centre present,
                     // the main account is marked as requiring that cost centre before the
                     // customer row is written.
                     if (accountGUID != ArbGlobal.nullGUID && costGUID != ArbGlobal.nullGUID && ArbPluginSetting.isForceCostCustAuto)
                     {
                        sql = "update Accounts set ";
                        sql += " IsForceCostCenter = " + ArbDBConvert.quotedBool(true);
                        sql += " , CostGUID = " + ArbDBConvert.quotedGuid(costGUID);
                        sql += " where GUID = " + ArbDBConvert.quotedGuid(accountGUID);
                        conMain.execSQL(sql);
                     }

                     // Number, Code and AccountGUID take the main-side values; every other column
                     // is copied from the local row.
                     sql = " insert into Customers " +
                     " (Number, GUID , Code ,Name ,LatinName ,Password ,Phone ,Mobile ,Address ,Address2 ,Email ,Latitude ,Longitude ,Fingerprint, Notes ,AccountGUID ,CostGUID , DateJoin, IsWeb ,IsViewPos ,IsView ,ModifiedDate ,UserGUID) values " +
                     " (@Number, @GUID , @Code ,@Name ,@LatinName ,@Password ,@Phone ,@Mobile ,@Address ,@Address2 ,@Email ,@Latitude ,@Longitude ,@Fingerprint, @Notes ,@AccountGUID, @CostGUID , @DateJoin, @IsWeb ,@IsViewPos ,@IsView ,@ModifiedDate ,@UserGUID) ";
                     ArbDbStatement STMT = conMain.compileStatement(sql);
                     STMT.bindInt("@Number", number);
                     STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
                     STMT.bindStr("@Code", code);
                     STMT.bindStr("@Name", conCur.getStr("Name"));
                     STMT.bindStr("@LatinName", conCur.getStr("LatinName"));
                     STMT.bindStr("@Password", conCur.getStr("Password"));
                     STMT.bindStr("@Phone", conCur.getStr("Phone"));
                     STMT.bindStr("@Mobile", conCur.getStr("Mobile"));
                     STMT.bindStr("@Address", conCur.getStr("Address"));
                     STMT.bindStr("@Address2", conCur.getStr("Address2"));
                     STMT.bindStr("@Email", conCur.getStr("Email"));
                     STMT.bindStr("@Latitude", conCur.getStr("Latitude"));
                     STMT.bindStr("@Longitude", conCur.getStr("Longitude"));
                     STMT.bindStr("@Fingerprint", conCur.getStr("Fingerprint"));
                     STMT.bindStr("@Notes", conCur.getStr("Notes"));
                     STMT.bindGuid("@AccountGUID", accountGUID);
                     STMT.bindGuid("@CostGUID", conCur.getGuid("CostGUID"));
                     STMT.bindDate("@DateJoin", conCur.getDate("DateJoin", false));
                     STMT.bindBool("@IsWeb", conCur.getBool("IsWeb"));
                     STMT.bindBool("@IsViewPos", conCur.getBool("IsViewPos"));
                     STMT.bindBool("@IsView", conCur.getBool("IsView"));
                     STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                     STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                     try
                     {
                        // Without an account, no customer row is written and the customer stays
                        // only in the local database.
                        if (accountGUID != ArbGlobal.nullGUID)
                        {
                           STMT.executeInsert();
                        }
                     }
                     catch (Exception myErr)
                     {
                        ArbGlobal.addError("DorleVel831", myErr);

                     }
                  }
                  conCur.moveToNext();
               }
            }
            finally
            {
               if (conCur != null)
               {
                  conCur.close();
               }
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel832", myErr);

         }
      }


      /// <summary>
      /// Reports whether the local database still holds rows in Pos, PosBonds, EntryBonds, Bills or
      /// Bonds; the operation tables and PointsHistory are not checked. An error also returns true,
      /// which keeps errorSyncRestart from dropping the tables.
      /// </summary>
      private bool isBillOffline()
      {
         try
         {
            var pos = conOffline.getCountE("Pos", "");
            var posBonds = conOffline.getCountE("PosBonds", "");
            if (pos > 0)
            {
               return true;
            }
            else if (posBonds > 0)
            {
               return true;
            }
            else
            {
               var entryBonds = conOffline.getCountE("EntryBonds", "");
               var bills = conOffline.getCountE("Bills", "");
               var bonds = conOffline.getCountE("Bonds", "");
               if (entryBonds > 0)
               {
                  return true;
               }
               else if (bills > 0)
               {
                  return true;
               }
               else if (bonds > 0)
               {
                  return true;
               }
               else
               {
                  return false;
               }
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel835", myErr);
            return true;
         }
      }

      /// <summary>
      /// Uploads every offline document type inside one transaction on each connection, so the
      /// types go up together or not at all. Nothing starts when the user declines the
      /// isSyncMesBills confirmation or when the main database is read-only for the fiscal year.
      /// The per-type methods delete local rows as they go, and a rollback undoes those deletes
      /// along with everything else.
      /// </summary>
      private void syncOffline()
      {
         try
         {
            var pos = conOffline.getCountE("Pos", "");
            var posBonds = conOffline.getCountE("PosBonds", "");
            var entryBonds = conOffline.getCountE("EntryBonds", "");
            var bills = conOffline.getCountE("Bills", "");
            var bonds = conOffline.getCountE("Bonds", "");
            var manufacts = conOffline.getCountE("ManufactOperation", "");
            var assembles = conOffline.getCountE("AssembleOperation", "");
            var transfers = conOffline.getCountE("TransferOperation", "");
            var pointsHistory = conOffline.getCountE("PointsHistory", "");

            // The confirmation counts eight document tables; PointsHistory rows alone never
            // trigger it.
            var allCount = entryBonds + bills + bonds + manufacts + pos + posBonds + assembles + transfers;
            if(ArbDBReg.isSyncMesBills && allCount >0)
            {
               bool isnotSync = !((MiderexFormMes)ArbGlobal.frmMain).showQuestion("Do you want to synchronize bills?");
               if (isnotSync)
               {
                  return;
               }
            }
            // The read-only check returns before any transaction is opened, so the offline
            // documents stay local for a later round.
            bool isLocked = ArbGlobal.frmMain.isDatabaseReadOnly();
            if (isLocked)
            {
               ((MiderexFormMes)ArbGlobal.frmMain).showWarning("Fiscal year locked Unable to sync invoices");
               return;
            }


            // Both transactions open before any document is read. All number lookups below run on
            // conMain while its transaction is open, after the inserts already made this round.
            conOffline.transactionBegin();
            conMain.transactionBegin();

            string[] billsGuids = null;

            // Types are uploaded in a fixed order: POS bills, POS bonds, entries, bills, bonds,
            // manufacturing, assembly, transfers, then points history.
            if (pos > 0)
            {
               this.syncOfflinePos();
            }

            if (posBonds > 0)
            {
               this.syncOfflinePosBonds();
            }

            if (entryBonds > 0)
            {
               this.syncOfflineEntry();
            }

            if (bills > 0)
            {
               billsGuids = this.syncOfflineBills();
            }

            if (bonds > 0)
            {
               this.syncOfflineBonds();
            }

            if (manufacts > 0)
            {
               this.syncOfflineManufacture();
            }

            if (assembles > 0)
            {
               this.syncOfflineAssemble();
            }

            if (transfers > 0)
            {
               this.syncOfflineTransfer();
            }



            if (pointsHistory > 0)
            {
               this.syncPointsHistory();
            }

            // Bill headers are the only rows their method leaves in place. They are deleted here,
            // by the GUIDs syncOfflineBills collected, after every other type has been uploaded.
            if (billsGuids != null)
            {
               for (int i = 0; i < billsGuids.Length; i++)
               {
                  conOffline.execSQL("delete from Bills where GUID = " + ArbDBConvert.quotedGuid(billsGuids[i]));
               }
            }

            // The main commit comes first. If it fails, the local deletes are rolled back and the
            // documents stay local for the next upload.
            conMain.transactionSuccess();
            conOffline.transactionSuccess();
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel835", myErr);
            conOffline.transactionRollback();
            conMain.transactionRollback();
            ((MiderexFormMes)ArbGlobal.frmMain).showError("There was an error synchronizing the invoices offline");
            ((MiderexFormMes)ArbGlobal.frmMain).showError("Error: " + myErr.Message);
            // After both rollbacks, this lists local POS bills whose material or customer is
            // missing from the local tables.
            this.checkErrorSyncOffline();
         }
      }


      /// <summary>
      /// Builds one message from two local queries: POS items whose MaterialGUID is absent from
      /// Materials, and POS bills whose CustomerGUID is absent from Customers. Each hit adds three
      /// lines naming the bill number and logs the GUID. The message is shown even when both
      /// queries find nothing, and an error shows its own message instead.
      /// </summary>
      private void checkErrorSyncOffline()
      {
         try
         {
            var res = "";
            string sql = " select Pos.Number, PosItems.MaterialGUID from Pos " +
            " inner join PosItems on Pos.GUID = PosItems.ParentGUID " +
            " where PosItems.MaterialGUID not in (select GUID from Materials) ";

            ArbDbCursor cur = null;
            try
            {
               cur = conOffline.rawQuery(sql);
               cur.moveToFirst();

               while (!cur.isAfterLast())
               {
                  res += "\n" + ArbGlobal.getLang("Error");
                  res += "\n" + ArbGlobal.getLang("Material");
                  res += "\n" + ArbGlobal.getLang("Bill number") + ":" + cur.getStr("Number");
                  ArbGlobal.addMes("BillNumber: " + cur.getStr("Number"));
                  ArbGlobal.addMes("MaterialGUID: " + cur.getGuid("MaterialGUID"));
                  cur.moveToNext();
               }
            }
            finally
            {
               if (cur != null)
               {
                  cur.close();
               }
            }


            sql = " select Number, CustomerGUID from Pos " +
            " where CustomerGUID not in (select GUID from Customers) ";
            cur = null;
            try
            {
               cur = conOffline.rawQuery(sql);
               cur.moveToFirst();

               while (!cur.isAfterLast())
               {
                  res += "\n" + ArbGlobal.getLang("Error");
                  res += "\n" + ArbGlobal.getLang("Customer");
                  res += "\n" + ArbGlobal.getLang("Bill number") + ":" + cur.getStr("Number");
                  ArbGlobal.addMes("BillNumber: " + cur.getStr("Number"));
                  ArbGlobal.addMes("CustomerGUID: " + cur.getGuid("CustomerGUID"));
                  cur.moveToNext();
               }
            }
            finally
            {
               if (cur != null)
               {
                  cur.close();
               }
            }

            ((MiderexFormMes)ArbGlobal.frmMain).showError(res);
         }
         catch (Exception myErr)
         {
            ((MiderexFormMes)ArbGlobal.frmMain).showError(myErr.Message);
            return;
         }
      }

      /// <summary>
      /// Uploads local POS bills in Number order. A bill whose GUID is new to the main database is
      /// inserted with the number and day number from getInfoBill. One that already exists only has
      /// Date, Notes, ModifiedDate and UserGUID updated. Either way its items are replaced on the
      /// main side, the local bill and items are deleted, and the log line shows the computed
      /// number even after an update.
      /// </summary>
      private void syncOfflinePos()
      {
         string sql = " SELECT * from Pos order by Number ";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               string posPatternGUID = conCur.getGuid("PosPatternsGUID");
               string posPatternGUID2 = ArbGlobal.nullGUID;

               // With isConsolidateNumberBranch on, the pattern's BranchGUID from the main
               // database is passed to getInfoBill; otherwise ArbGlobal.nullGUID goes in its
               // place.
               if (ArbPluginSetting.isConsolidateNumberBranch)
               {
                  posPatternGUID2 = this.conMain.getValueGuid("PosPatterns", "BranchGUID", "GUID = " + ArbDBConvert.quotedGuid(posPatternGUID));
               }

                  // The number is computed on the main database at upload time, so the local
                  // Number is not carried over.
                  var billInfo1 = ArbPluginGlobal.getInfoBill(conMain, posPatternGUID,
                DateTime.Now, true, true, -1, posPatternGUID2);


               var guid = conCur.getGuid("GUID");


               bool isEdit = false;
               ArbDbStatement STMT;
               // Documents are matched across the two databases by GUID, not by number; the GUID
               // alone decides between insert and update.
               if (conMain.getCountE("Pos", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into Pos " +
                  " (Number, NumberDay, GUID, CustomerGUID, CurrencyGUID, CurrencyVal, QtyItems, StateBill, NumberRegester, HostGUID, TableGUID, Date, DateTime, DeliveryDate, Total, TotalMats, TotalFinal, TotalNet, Paid, Payment, PaymentID, PayCash, PayBank, PayPoints, Disc, DiscCelsius, Extra, ExtraCelsius, Tax, TaxCelsius, Printer, TypeBill, PayType, TaxID, Notes, PosPatternsGUID, IsExport, ExportGUID, WebGUID, CloseType, DeviceSave, CustName, CustPhone, UserCreateGUID, IsOffline, IsRecycleBin, SecurityID,  Signatures, ReferenceGUID, ModifiedDate, EditorGUID, UserGUID) values " +
                  " (@Number, @NumberDay, @GUID, @CustomerGUID, @CurrencyGUID, @CurrencyVal, @QtyItems, @StateBill, @NumberRegester, @HostGUID, @TableGUID, @Date, @DateTime, @DeliveryDate, @Total, @TotalMats, @TotalFinal, @TotalNet, @Paid, @Payment, @PaymentID, @PayCash, @PayBank, @PayPoints, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @Tax, @TaxCelsius, @Printer, @TypeBill, @PayType, @TaxID, @Notes, @PosPatternsGUID, @IsExport, @ExportGUID, @WebGUID, @CloseType, @DeviceSave, @CustName, @CustPhone, @UserCreateGUID, @IsOffline, @IsRecycleBin, @SecurityID, @Signatures, @ReferenceGUID, @ModifiedDate, @EditorGUID, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);


                  STMT.bindInt("@Number", billInfo1.number);
                  STMT.bindInt("@NumberDay", billInfo1.numberDay);
                  STMT.bindGuid("@GUID", guid);
                  STMT.bindGuid("@CustomerGUID", conCur.getGuid("CustomerGUID"));
                  STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
                  STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
                  STMT.bindDouble("@QtyItems", conCur.getDouble("QtyItems"));
                  STMT.bindInt("@StateBill", conCur.getInt("StateBill"));
                  STMT.bindStr("@NumberRegester", conCur.getStr("NumberRegester"));
                  STMT.bindGuid("@HostGUID", conCur.getGuid("HostGUID"));
                  STMT.bindGuid("@TableGUID", conCur.getGuid("TableGUID"));
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindDateTime("@DateTime", conCur.getDateTime("DateTime"));
                  STMT.bindDateTime("@DeliveryDate", conCur.getDateTime("DeliveryDate"));
                  STMT.bindDouble("@Total", conCur.getDouble("Total"));
                  STMT.bindDouble("@TotalMats", conCur.getDouble("TotalMats"));
                  STMT.bindDouble("@TotalFinal", conCur.getDouble("TotalFinal"));
                  STMT.bindDouble("@TotalNet", conCur.getDouble("TotalNet"));
                  STMT.bindDouble("@Paid", conCur.getDouble("Paid"));
                  STMT.bindDouble("@Payment", conCur.getDouble("Payment"));
                  STMT.bindInt("@PaymentID", conCur.getInt("PaymentID"));
                  STMT.bindDouble("@PayCash", conCur.getDouble("PayCash"));
                  STMT.bindDouble("@PayBank", conCur.getDouble("PayBank"));
                  STMT.bindDouble("@PayPoints", conCur.getDouble("PayPoints"));
                  STMT.bindDouble("@Disc", conCur.getDouble("Disc"));
                  STMT.bindDouble("@DiscCelsius", conCur.getDouble("DiscCelsius"));
                  STMT.bindDouble("@Extra", conCur.getDouble("Extra"));
                  STMT.bindDouble("@ExtraCelsius", conCur.getDouble("ExtraCelsius"));
                  STMT.bindDouble("@Tax", conCur.getDouble("Tax"));
                  STMT.bindDouble("@TaxCelsius", conCur.getDouble("TaxCelsius"));
                  STMT.bindInt("@Printer", conCur.getInt("Printer"));
                  STMT.bindInt("@TypeBill", conCur.getInt("TypeBill"));
                  STMT.bindInt("@PayType", conCur.getInt("PayType"));
                  STMT.bindInt("@TaxID", conCur.getInt("TaxID"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@PosPatternsGUID", conCur.getGuid("PosPatternsGUID"));
                  STMT.bindBool("@IsExport", conCur.getBool("IsExport"));
                  STMT.bindGuid("@ExportGUID", conCur.getGuid("ExportGUID"));
                  STMT.bindGuid("@WebGUID", conCur.getGuid("WebGUID"));
                  STMT.bindInt("@CloseType", conCur.getInt("CloseType"));
                  STMT.bindInt("@DeviceSave", conCur.getInt("DeviceSave"));
                  STMT.bindStr("@CustName", conCur.getStr("CustName"));
                  STMT.bindStr("@CustPhone", conCur.getStr("CustPhone"));
                  STMT.bindGuid("@UserCreateGUID", conCur.getGuid("UserCreateGUID"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindStr("@Signatures", conCur.getStr("Signatures"));
                  STMT.bindGuid("@ReferenceGUID", conCur.getGuid("ReferenceGUID"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@EditorGUID", conCur.getGuid("EditorGUID"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update Pos set " +
                  " Date = @Date, Notes = @Notes, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               // Items are copied before the local rows are deleted, because syncOfflinePosItems
               // reads them from the local database.
               this.syncOfflinePosItems(guid);
               conOffline.execSQL("delete from PosItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
               conOffline.execSQL("delete from Pos where GUID = " + ArbDBConvert.quotedGuid(guid));
               ArbGlobal.addProcess(ArbGlobal.getLang("Add bill number") + ": " + billInfo1.number.ToString());
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }

      /// <summary>
      /// Replaces a bill's items in the main database. Existing main items for that ParentGUID are
      /// deleted, then every local item is inserted with its own Number and GUID. Deleting first
      /// lets an already uploaded bill be sent again without duplicate items.
      /// </summary>
      private void syncOfflinePosItems(string guid)
      {
         conMain.execSQL("delete from PosItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
         string sql = " SELECT * from PosItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid) + "  order by Number ";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();
            while (!conCur.isAfterLast())
            {
               sql = " insert into PosItems " +
               " (Number, NumberOrder, GUID, MaterialGUID, VatGUID, Price, Qty, VAT, VATInclusive, VATExclusive, VATCelsius, BonusQty, Disc, DiscCelsius, Extra, ExtraCelsius, TotalFinal, BatchNumber, Notes, Printer, Unity, IndexOffer, ModifiedDate, UserGUID, ParentGUID) values " +
               " (@Number, @NumberOrder, @GUID, @MaterialGUID, @VatGUID, @Price, @Qty, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @BonusQty, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @TotalFinal, @BatchNumber, @Notes, @Printer, @Unity, @IndexOffer,  @ModifiedDate, @UserGUID, @ParentGUID) ";
               ArbDbStatement STMT = conMain.compileStatement(sql);
               STMT.bindInt("@Number", conCur.getInt("Number"));
               STMT.bindInt("@NumberOrder", conCur.getInt("NumberOrder"));
               STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
               STMT.bindGuid("@MaterialGUID", conCur.getGuid("MaterialGUID"));
               STMT.bindGuid("@VatGUID", conCur.getGuid("VatGUID"));
               STMT.bindDouble("@Price", conCur.getDouble("Price"));
               STMT.bindDouble("@Qty", conCur.getDouble("Qty"));
               STMT.bindDouble("@VAT", conCur.getDouble("VAT"));
               STMT.bindDouble("@VATInclusive", conCur.getDouble("VATInclusive"));
               STMT.bindDouble("@VATExclusive", conCur.getDouble("VATExclusive"));
               STMT.bindDouble("@VATCelsius", conCur.getDouble("VATCelsius"));
               STMT.bindDouble("@BonusQty", conCur.getDouble("BonusQty"));
               STMT.bindDouble("@Disc", conCur.getDouble("Disc"));
               STMT.bindDouble("@DiscCelsius", conCur.getDouble("DiscCelsius"));
               STMT.bindDouble("@Extra", conCur.getDouble("Extra"));
               STMT.bindDouble("@ExtraCelsius", conCur.getDouble("ExtraCelsius"));
               STMT.bindDouble("@TotalFinal", conCur.getDouble("TotalFinal"));
               STMT.bindStr("@BatchNumber", conCur.getStr("BatchNumber"));
               STMT.bindStr("@Notes", conCur.getStr("Notes"));
               STMT.bindInt("@Printer", conCur.getInt("Printer"));
               STMT.bindInt("@Unity", conCur.getInt("Unity"));
               STMT.bindInt("@IndexOffer", conCur.getInt("IndexOffer"));
               STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
               STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               STMT.bindGuid("@ParentGUID", conCur.getGuid("ParentGUID"));
               STMT.executeInsert();
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }







      /// <summary>
      /// Next POS bond number within one pattern: if getMaxNumber returns 17 for that
      /// BondsPatternsGUID, the bond gets 18. Bonds of other patterns do not affect it.
      /// </summary>
      public int getNewNumberBond(string patternsGUID)
      {
         return ArbDBGlobal.getMaxNumber(conMain, "PosBonds", "BondsPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID)) + 1;
      }

      /// <summary>
      /// Uploads local POS bonds the same way as POS bills, without child rows. An existing bond
      /// has Date, Notes, NumberRegester, IsRecycleBin, ModifiedDate and UserGUID updated before
      /// the local row is deleted.
      /// </summary>
      private void syncOfflinePosBonds()
      {
         string sql = " SELECT * from PosBonds order by Number ";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               string posPatternGUID = conCur.getGuid("BondsPatternsGUID");
               int number = this.getNewNumberBond(posPatternGUID);


               var guid = conCur.getGuid("GUID");

               bool isEdit = false;
               ArbDbStatement STMT;
               if (conMain.getCountE("PosBonds", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into PosBonds " +
                  " (Number, Date, DateTime, Notes, BondsPatternsGUID, AccountGUID, ContraAccGUID, Debit, Credit, VAT, VATInclusive, VATExclusive, VATCelsius, IsExport, ExportGUID, NumberRegester, GUID, DeviceSave, Printer, IsOffline, IsRecycleBin, SecurityID, Signatures, ModifiedDate, EditorGUID, UserGUID) values " +
                  " (@Number, @Date, @DateTime, @Notes, @BondsPatternsGUID, @AccountGUID, @ContraAccGUID, @Debit, @Credit, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @IsExport, @ExportGUID, @NumberRegester, @GUID, @DeviceSave, @Printer, @IsOffline, @IsRecycleBin, @SecurityID, @Signatures, @ModifiedDate, @EditorGUID, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindDateTime("@DateTime", conCur.getDateTime("DateTime"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@BondsPatternsGUID", conCur.getGuid("BondsPatternsGUID"));
                  STMT.bindGuid("@AccountGUID", conCur.getGuid("AccountGUID"));
                  STMT.bindGuid("@ContraAccGUID", conCur.getGuid("ContraAccGUID"));
                  STMT.bindDouble("@Debit", conCur.getDouble("Debit"));
                  STMT.bindDouble("@Credit", conCur.getDouble("Credit"));
                  STMT.bindDouble("@VAT", conCur.getDouble("VAT"));
                  STMT.bindDouble("@VATInclusive", conCur.getDouble("VATInclusive"));
                  STMT.bindDouble("@VATExclusive", conCur.getDouble("VATExclusive"));
                  STMT.bindDouble("@VATCelsius", conCur.getDouble("VATCelsius"));
                  STMT.bindBool("@IsExport", conCur.getBool("IsExport"));
                  STMT.bindGuid("@ExportGUID", conCur.getGuid("ExportGUID"));
                  STMT.bindStr("@NumberRegester", conCur.getStr("NumberRegester"));
                  STMT.bindGuid("@GUID", guid);
                  STMT.bindInt("@DeviceSave", conCur.getInt("DeviceSave"));
                  STMT.bindInt("@Printer", conCur.getInt("Printer"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindStr("@Signatures", conCur.getStr("Signatures"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@EditorGUID", conCur.getGuid("EditorGUID"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update PosBonds set " +
                  " Date = @Date, Notes = @Notes, NumberRegester = @NumberRegester, IsRecycleBin = @IsRecycleBin, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindStr("@NumberRegester", conCur.getStr("NumberRegester"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               conOffline.execSQL("delete from PosBonds where GUID = " + ArbDBConvert.quotedGuid(guid));
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }

      /// <summary>
      /// Uploads journal entries with a single number sequence across all EntryBonds. With a main
      /// maximum of 40, three new local entries become 41, 42 and 43 in Number order. An existing
      /// entry has date, notes, currency, recycle flag, ModifiedDate and UserGUID updated, and its
      /// lines are replaced through syncOfflineEntryItems.
      /// </summary>
      private void syncOfflineEntry()
      {
         string sql = " SELECT * from EntryBonds  order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               int number = ArbDBGlobal.getMaxNumber(conMain, "EntryBonds", "") + 1;

               var guid = conCur.getGuid("GUID");

               bool isEdit = false;
               ArbDbStatement STMT;
               if (conMain.getCountE("EntryBonds", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into EntryBonds " +
                  " (Number, Date, DateTime, Notes, GUID, CurrencyGUID, CurrencyVal, IsEntryStart, IsOffline, IsRecycleBin, SecurityID, ModifiedDate, UserGUID) values " +
                  " (@Number, @Date, @DateTime, @Notes, @GUID, @CurrencyGUID, @CurrencyVal, @IsEntryStart, @IsOffline, @IsRecycleBin, @SecurityID, @ModifiedDate, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindDateTime("@DateTime", conCur.getDateTime("DateTime"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@GUID", guid);
                  STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
                  STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
                  STMT.bindBool("@IsEntryStart", conCur.getBool("IsEntryStart"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update EntryBonds set " +
                  " Date = @Date, Notes = @Notes, CurrencyGUID = @CurrencyGUID, CurrencyVal = @CurrencyVal, IsRecycleBin = @IsRecycleBin, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
                  STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               // Lines are copied from the local database before the local lines and header are
               // deleted.
               this.syncOfflineEntryItems(guid);
               conOffline.execSQL("delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
               conOffline.execSQL("delete from EntryBonds where GUID = " + ArbDBConvert.quotedGuid(guid));
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }


      /// <summary>
      /// Uses the same delete-then-copy as syncOfflinePosItems; ParentGUID is bound from the header
      /// GUID rather than read from the row.
      /// </summary>
      private void syncOfflineEntryItems(string guid)
      {
         conMain.execSQL("delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
         string sql = " SELECT * from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid) + "  order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();
            while (!conCur.isAfterLast())
            {
               sql = " insert into EntryBondsItems " +
               " (Number, AccountGUID, ContraAccGUID, Debit, Credit, CostGUID, ParentVatGUID, CurrencyGUID, CurrencyVal, Notes, GUID, ParentGUID, ModifiedDate, UserGUID) values " +
               " (@Number, @AccountGUID, @ContraAccGUID, @Debit, @Credit, @CostGUID, @ParentVatGUID, @CurrencyGUID, @CurrencyVal, @Notes, @GUID, @ParentGUID, @ModifiedDate, @UserGUID) ";
               ArbDbStatement STMT = conMain.compileStatement(sql);
               STMT.bindInt("@Number", conCur.getInt("Number"));
               STMT.bindGuid("@AccountGUID", conCur.getGuid("AccountGUID"));
               STMT.bindGuid("@ContraAccGUID", conCur.getGuid("ContraAccGUID"));
               STMT.bindDouble("@Debit", conCur.getDouble("Debit"));
               STMT.bindDouble("@Credit", conCur.getDouble("Credit"));
               STMT.bindGuid("@CostGUID", conCur.getGuid("CostGUID"));
               STMT.bindGuid("@ParentVatGUID", conCur.getGuid("ParentVatGUID"));
               STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
               STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
               STMT.bindStr("@Notes", conCur.getStr("Notes"));
               STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
               STMT.bindGuid("@ParentGUID", guid);
               STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
               STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               STMT.executeInsert();

               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }

      /// <summary>
      /// Uploads local bills with numbers from getBillNumber for their BillsPatternsGUID, replacing
      /// their items and extra lines on the main side. Unlike the other upload methods, it deletes
      /// only the local child rows and returns the bill GUIDs in cursor order; syncOffline deletes
      /// the headers after every type has gone up. The array is sized from the cursor's row count.
      /// </summary>
      private string[] syncOfflineBills()
      {
         string[] billsGuids = null;
         var billsGuidIndex = -1;
         string sql = " SELECT * from Bills order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            billsGuids = new string[conCur.getCountRow()];
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               int number = ArbPluginBills.getBillNumber(conMain, conCur.getGuid("BillsPatternsGUID"), -1, ArbGlobal.nullGUID);
               bool isEdit = false;
               string guid = conCur.getGuid("GUID");
               ArbDbStatement STMT;
               if (conMain.getCountE("Bills", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into Bills " +
                  " (Number, Date, DateTime, SupplyDate, Notes, BillsPatternsGUID, QtyItems, PayType, CustGUID, CustAccGUID, StoreGUID, CostGUID, CurrencyGUID, CurrencyVal, Total, TotalMats, TotalFinal, TotalNet, IsPosted, Disc, DiscCelsius, Extra, ExtraCelsius, Tax, TaxCelsius, Payment, PaymentID, PayCash, PayBank, PayPoints, Color, Paid, NumberRegester, Printer, IsImport, EntryGUID, GUID, DeviceSave, IsOffline, IsRecycleBin, SecurityID, Signatures, ReferenceGUID, ModifiedDate, EditorGUID, UserGUID) values " +
                  " (@Number, @Date, @DateTime, @SupplyDate, @Notes, @BillsPatternsGUID, @QtyItems, @PayType, @CustGUID, @CustAccGUID, @StoreGUID, @CostGUID, @CurrencyGUID, @CurrencyVal, @Total, @TotalMats, @TotalFinal, @TotalNet, @IsPosted, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @Tax, @TaxCelsius, @Payment, @PaymentID, @PayCash, @PayBank, @PayPoints, @Color, @Paid, @NumberRegester, @Printer, @IsImport, @EntryGUID, @GUID, @DeviceSave, @IsOffline, @IsRecycleBin, @SecurityID, @Signatures, @ReferenceGUID, @ModifiedDate, @EditorGUID, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindDateTime("@DateTime", conCur.getDateTime("DateTime"));
                  STMT.bindDate("@SupplyDate", conCur.getDate("SupplyDate", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@BillsPatternsGUID", conCur.getGuid("BillsPatternsGUID"));
                  STMT.bindDouble("@QtyItems", conCur.getDouble("QtyItems"));
                  STMT.bindInt("@PayType", conCur.getInt("PayType"));
                  STMT.bindGuid("@CustGUID", conCur.getGuid("CustGUID"));
                  STMT.bindGuid("@CustAccGUID", conCur.getGuid("CustAccGUID"));
                  STMT.bindGuid("@StoreGUID", conCur.getGuid("StoreGUID"));
                  STMT.bindGuid("@CostGUID", conCur.getGuid("CostGUID"));
                  STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
                  STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
                  STMT.bindDouble("@Total", conCur.getDouble("Total"));
                  STMT.bindDouble("@TotalMats", conCur.getDouble("TotalMats"));
                  STMT.bindDouble("@TotalFinal", conCur.getDouble("TotalFinal"));
                  STMT.bindDouble("@TotalNet", conCur.getDouble("TotalNet"));
                  STMT.bindInt("@IsPosted", conCur.getInt("IsPosted"));
                  STMT.bindDouble("@Disc", conCur.getDouble("Disc"));
                  STMT.bindDouble("@DiscCelsius", conCur.getDouble("DiscCelsius"));
                  STMT.bindDouble("@Extra", conCur.getDouble("Extra"));
                  STMT.bindDouble("@ExtraCelsius", conCur.getDouble("ExtraCelsius"));
                  STMT.bindDouble("@Tax", conCur.getDouble("Tax"));
                  STMT.bindDouble("@TaxCelsius", conCur.getDouble("TaxCelsius"));
                  STMT.bindDouble("@Payment", conCur.getDouble("Payment"));
                  STMT.bindInt("@PaymentID", conCur.getInt("PaymentID"));
                  STMT.bindDouble("@PayCash", conCur.getDouble("PayCash"));
                  STMT.bindDouble("@PayBank", conCur.getDouble("PayBank"));
                  STMT.bindDouble("@PayPoints", conCur.getDouble("PayPoints"));
                  STMT.bindInt("@Color", conCur.getInt("Color"));
                  STMT.bindDouble("@Paid", conCur.getDouble("Paid"));
                  STMT.bindStr("@NumberRegester", conCur.getStr("NumberRegester"));
                  STMT.bindInt("@Printer", conCur.getInt("Printer"));
                  STMT.bindBool("@IsImport", conCur.getBool("IsImport"));
                  STMT.bindGuid("@EntryGUID", conCur.getGuid("EntryGUID"));
                  STMT.bindGuid("@GUID", guid);
                  STMT.bindInt("@DeviceSave", conCur.getInt("DeviceSave"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindStr("@Signatures", conCur.getStr("Signatures"));
                  STMT.bindGuid("@ReferenceGUID", conCur.getGuid("ReferenceGUID"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@EditorGUID", conCur.getGuid("EditorGUID"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update Bills set " +
                  " Date = @Date, Notes = @Notes, IsRecycleBin = @IsRecycleBin, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               // Items and extra lines are read from the local database here, which is why their
               // local rows are deleted only afterwards.
               this.syncOfflineBillItems(guid);
               this.syncOfflineBillExtra(guid);

               conOffline.execSQL("delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
               conOffline.execSQL("delete from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(guid));

               // billsGuidIndex starts at -1, so the first GUID lands in slot 0 and the slots fill
               // in step with the rows read.
               billsGuidIndex++;
               billsGuids[billsGuidIndex] = guid;

               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
         return billsGuids;
      }

      /// <summary>
      /// Replaces the bill's item lines in the main database with the local ones, keeping their
      /// numbers, GUIDs, expiry dates and store and cost references.
      /// </summary>
      private void syncOfflineBillItems(string guid)
      {
         conMain.execSQL("delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
         string sql = " SELECT * from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid) + "  order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();
            while (!conCur.isAfterLast())
            {
               sql = " insert into BillItems " +
               " (Number, MaterialGUID, VatGUID, Unity, Qty ,Price, VAT, VATInclusive, VATExclusive, VATCelsius, BonusQty ,Disc, DiscCelsius, Extra, ExtraCelsius, TotalFinal, BatchNumber, Notes, CostGUID, StoreGUID, Printer, GUID, ParentGUID, ExpireDate, ModifiedDate, UserGUID ) values " +
               " (@Number, @MaterialGUID, @VatGUID, @Unity, @Qty ,@Price, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @BonusQty ,@Disc, @DiscCelsius, @Extra, @ExtraCelsius, @TotalFinal, @BatchNumber, @Notes ,@CostGUID, @StoreGUID, @Printer, @GUID, @ParentGUID, @ExpireDate, @ModifiedDate, @UserGUID) ";
               ArbDbStatement STMT = conMain.compileStatement(sql);
               STMT.bindInt("@Number", conCur.getInt("Number"));
               STMT.bindGuid("@MaterialGUID", conCur.getGuid("MaterialGUID"));
               STMT.bindGuid("@VatGUID", conCur.getGuid("VatGUID"));
               STMT.bindInt("@Unity", conCur.getInt("Unity"));
               STMT.bindDouble("@Qty", conCur.getDouble("Qty"));
               STMT.bindDouble("@Price", conCur.getDouble("Price"));
               STMT.bindDouble("@VAT", conCur.getDouble("VAT"));
               STMT.bindDouble("@VATInclusive", conCur.getDouble("VATInclusive"));
               STMT.bindDouble("@VATExclusive", conCur.getDouble("VATExclusive"));
               STMT.bindDouble("@VATCelsius", conCur.getDouble("VATCelsius"));
               STMT.bindDouble("@BonusQty", conCur.getDouble("BonusQty"));
               STMT.bindDouble("@Disc", conCur.getDouble("Disc"));
               STMT.bindDouble("@DiscCelsius", conCur.getDouble("DiscCelsius"));
               STMT.bindDouble("@Extra", conCur.getDouble("Extra"));
               STMT.bindDouble("@ExtraCelsius", conCur.getDouble("ExtraCelsius"));
               STMT.bindDouble("@TotalFinal", conCur.getDouble("TotalFinal"));
               STMT.bindStr("@BatchNumber", conCur.getStr("BatchNumber"));
               STMT.bindStr("@Notes", conCur.getStr("Notes"));
               STMT.bindGuid("@CostGUID", conCur.getGuid("CostGUID"));
               STMT.bindGuid("@StoreGUID", conCur.getGuid("StoreGUID"));
               STMT.bindInt("@Printer", conCur.getInt("Printer"));
               STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
               STMT.bindGuid("@ParentGUID", guid);
               STMT.bindDateTime("@ExpireDate", conCur.getDateTime("ExpireDate"));
               STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
               STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               STMT.executeInsert();

               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }

      /// <summary>
      /// Replaces the bill's lines holding Disc and Extra amounts, with their accounts, using the
      /// same delete-then-copy on the main side.
      /// </summary>
      private void syncOfflineBillExtra(string guid)
      {
         conMain.execSQL("delete from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(guid));
         string sql = " SELECT * from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(guid) + "  order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();
            while (!conCur.isAfterLast())
            {
               sql = " insert into BillExtra " +
               " (Number, AccountGUID, ContraAccGUID, Disc, DiscCelsius, Extra , ExtraCelsius, CostGUID, CurrencyGUID, CurrencyVal, Notes, GUID, ParentGUID, ModifiedDate, UserGUID) values " +
               " (@Number, @AccountGUID, @ContraAccGUID, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @CostGUID, @CurrencyGUID, @CurrencyVal, @Notes, @GUID, @ParentGUID, @ModifiedDate, @UserGUID) ";
               ArbDbStatement STMT = conMain.compileStatement(sql);
               STMT.bindInt("@Number", conCur.getInt("Number"));
               STMT.bindGuid("@AccountGUID", conCur.getGuid("AccountGUID"));
               STMT.bindGuid("@ContraAccGUID", conCur.getGuid("ContraAccGUID"));
               STMT.bindDouble("@Disc", conCur.getDouble("Disc"));
               STMT.bindDouble("@DiscCelsius", conCur.getDouble("DiscCelsius"));
               STMT.bindDouble("@Extra", conCur.getDouble("Extra"));
               STMT.bindDouble("@ExtraCelsius", conCur.getDouble("ExtraCelsius"));
               STMT.bindGuid("@CostGUID", conCur.getGuid("CostGUID"));
               STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
               STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
               STMT.bindStr("@Notes", conCur.getStr("Notes"));
               STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
               STMT.bindGuid("@ParentGUID", guid);
               STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
               STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               STMT.executeInsert();

               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }



      /// <summary>
      /// Uploads bonds numbered per BondsPatternsGUID as the main maximum plus one. Only header
      /// rows are copied. An existing bond has Date, Notes, IsRecycleBin, ModifiedDate and UserGUID
      /// updated before the local row is deleted.
      /// </summary>
      private void syncOfflineBonds()
      {
         string sql = " SELECT * from Bonds order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               int number = ArbDBGlobal.getMaxNumber(conMain, "Bonds", "BondsPatternsGUID = " + ArbDBConvert.quotedGuid(conCur.getGuid("BondsPatternsGUID"))) + 1;
               bool isEdit = false;
               string guid = conCur.getGuid("GUID");
               ArbDbStatement STMT;
               if (conMain.getCountE("Bonds", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into Bonds " +
                  " (Number, Date, DateTime, Notes, BondsPatternsGUID, AccountGUID, EntryGUID, CurrencyGUID, CurrencyVal, NumberRegester, GUID, Printer, DeviceSave, IsOffline, IsRecycleBin, SecurityID, Signatures, ModifiedDate, EditorGUID, UserGUID) values " +
                  " (@Number, @Date, @DateTime, @Notes, @BondsPatternsGUID, @AccountGUID, @EntryGUID, @CurrencyGUID, @CurrencyVal, @NumberRegester, @GUID, @Printer, @DeviceSave, @IsOffline, @IsRecycleBin, @SecurityID, @Signatures, @ModifiedDate, @EditorGUID, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindDateTime("@DateTime", conCur.getDateTime("DateTime"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@BondsPatternsGUID", conCur.getGuid("BondsPatternsGUID"));
                  STMT.bindGuid("@AccountGUID", conCur.getGuid("AccountGUID"));
                  STMT.bindGuid("@EntryGUID", conCur.getGuid("EntryGUID"));
                  STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
                  STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
                  STMT.bindStr("@NumberRegester", conCur.getStr("NumberRegester"));
                  STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
                  STMT.bindInt("@Printer", conCur.getInt("Printer"));
                  STMT.bindInt("@DeviceSave", conCur.getInt("DeviceSave"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindStr("@Signatures", conCur.getStr("Signatures"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@EditorGUID", conCur.getGuid("EditorGUID"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update Bonds set " +
                  " Date = @Date, Notes = @Notes, IsRecycleBin = @IsRecycleBin, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               conOffline.execSQL("delete from Bonds where GUID = " + ArbDBConvert.quotedGuid(guid));
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }


      /// <summary>
      /// Uploads transfer operations numbered per TransferPatternsGUID. BillInGUID and BillOutGUID
      /// are copied as stored; bills are uploaded earlier in the same round.
      /// </summary>
      private void syncOfflineTransfer()
      {
         string sql = " SELECT * from TransferOperation order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               int number = ArbDBGlobal.getMaxNumber(conMain, "TransferOperation", "TransferPatternsGUID = " + ArbDBConvert.quotedGuid(conCur.getGuid("TransferPatternsGUID"))) + 1;
               bool isEdit = false;
               string guid = conCur.getGuid("GUID");
               ArbDbStatement STMT;
               if (conMain.getCountE("TransferOperation", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into TransferOperation " +
                  " (Number, Date, BillInGUID, BillOutGUID, TransferPatternsGUID, Notes, GUID, IsOffline, IsRecycleBin, SecurityID, ModifiedDate, UserGUID) values " +
                  " (@Number, @Date, @BillInGUID, @BillOutGUID, @TransferPatternsGUID, @Notes, @GUID, @IsOffline, @IsRecycleBin, @SecurityID, @ModifiedDate, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindGuid("@BillInGUID", conCur.getGuid("BillInGUID"));
                  STMT.bindGuid("@BillOutGUID", conCur.getGuid("BillOutGUID"));
                  STMT.bindGuid("@TransferPatternsGUID", conCur.getGuid("TransferPatternsGUID"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update TransferOperation set " +
                  " Date = @Date, Notes = @Notes, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               conOffline.execSQL("delete from TransferOperation where GUID = " + ArbDBConvert.quotedGuid(guid));
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }

      /// <summary>
      /// Uploads assembly operations numbered per AssemblePatternsGUID, with the same
      /// insert-or-update and local delete as transfers.
      /// </summary>
      private void syncOfflineAssemble()
      {
         string sql = " SELECT * from AssembleOperation order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               int number = ArbDBGlobal.getMaxNumber(conMain, "AssembleOperation", "AssemblePatternsGUID = " + ArbDBConvert.quotedGuid(conCur.getGuid("AssemblePatternsGUID"))) + 1;
               bool isEdit = false;
               string guid = conCur.getGuid("GUID");
               ArbDbStatement STMT;
               if (conMain.getCountE("AssembleOperation", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into AssembleOperation " +
                  " (Number, Date, BillInGUID, BillOutGUID, AssemblePatternsGUID, Notes, GUID, IsOffline, IsRecycleBin, SecurityID, ModifiedDate, UserGUID) values " +
                  " (@Number, @Date, @BillInGUID, @BillOutGUID, @AssemblePatternsGUID, @Notes, @GUID, @IsOffline, @IsRecycleBin, @SecurityID, @ModifiedDate, @UserGUID) ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindGuid("@BillInGUID", conCur.getGuid("BillInGUID"));
                  STMT.bindGuid("@BillOutGUID", conCur.getGuid("BillOutGUID"));
                  STMT.bindGuid("@AssemblePatternsGUID", conCur.getGuid("AssemblePatternsGUID"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update AssembleOperation set " +
                  " Date = @Date, Notes = @Notes, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               conOffline.execSQL("delete from AssembleOperation where GUID = " + ArbDBConvert.quotedGuid(guid));
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }

      /// <summary>
      /// Uploads manufacturing operations with one number sequence across the whole table, so, for
      /// example, a main maximum of 7 makes the next new operation 8 whatever its form.
      /// </summary>
      private void syncOfflineManufacture()
      {
         string sql = " SELECT * from ManufactOperation order by Number";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               int number = ArbDBGlobal.getMaxNumber(conMain, "ManufactOperation", "") + 1;
               bool isEdit = false;
               string guid = conCur.getGuid("GUID");
               ArbDbStatement STMT;
               if (conMain.getCountE("ManufactOperation", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
               {
                  sql = " insert into ManufactOperation " +
                  " (Number, ManufactFormsGUID, CountForms, Date, ProductionTime, StageNumber, BatchNumber, BillInGUID, BillOutGUID, PricePolicy, IsFactorQty, StoreInGUID, StoreOutGUID, CostInGUID, CostOutGUID, AccountInGUID, AccountOutGUID, AccountMeInGUID, AccountMeOutGUID, CurrencyGUID, CurrencyVal, TotalCost, Notes, SecurityID, IsOffline, IsRecycleBin, GUID, ModifiedDate, UserGUID) values " +
                  " (@Number, @ManufactFormsGUID, @CountForms, @Date, @ProductionTime, @StageNumber, @BatchNumber, @BillInGUID, @BillOutGUID, @PricePolicy, @IsFactorQty, @StoreInGUID, @StoreOutGUID, @CostInGUID, @CostOutGUID, @AccountInGUID, @AccountOutGUID, @AccountMeInGUID, @AccountMeOutGUID, @CurrencyGUID, @CurrencyVal, @TotalCost, @Notes, @SecurityID, @IsOffline, @IsRecycleBin, @GUID, @ModifiedDate, @UserGUID)";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindInt("@Number", number);
                  STMT.bindGuid("@ManufactFormsGUID", conCur.getGuid("ManufactFormsGUID"));
                  STMT.bindDouble("@CountForms", conCur.getDouble("CountForms"));
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindInt("@ProductionTime", conCur.getInt("ProductionTime"));
                  STMT.bindStr("@StageNumber", conCur.getStr("StageNumber"));
                  STMT.bindStr("@BatchNumber", conCur.getStr("BatchNumber"));
                  STMT.bindGuid("@BillInGUID", conCur.getGuid("BillInGUID"));
                  STMT.bindGuid("@BillOutGUID", conCur.getGuid("BillOutGUID"));
                  STMT.bindInt("@PricePolicy", conCur.getInt("PricePolicy"));
                  STMT.bindBool("@IsFactorQty", conCur.getBool("IsFactorQty"));
                  STMT.bindGuid("@StoreInGUID", conCur.getGuid("StoreInGUID"));
                  STMT.bindGuid("@StoreOutGUID", conCur.getGuid("StoreOutGUID"));
                  STMT.bindGuid("@CostInGUID", conCur.getGuid("CostInGUID"));
                  STMT.bindGuid("@CostOutGUID", conCur.getGuid("CostOutGUID"));
                  STMT.bindGuid("@AccountInGUID", conCur.getGuid("AccountInGUID"));
                  STMT.bindGuid("@AccountOutGUID", conCur.getGuid("AccountOutGUID"));
                  STMT.bindGuid("@AccountMeInGUID", conCur.getGuid("AccountMeInGUID"));
                  STMT.bindGuid("@AccountMeOutGUID", conCur.getGuid("AccountMeOutGUID"));
                  STMT.bindGuid("@CurrencyGUID", conCur.getGuid("CurrencyGUID"));
                  STMT.bindDouble("@CurrencyVal", conCur.getDouble("CurrencyVal"));
                  STMT.bindDouble("@TotalCost", conCur.getDouble("TotalCost"));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindInt("@SecurityID", conCur.getInt("SecurityID"));
                  STMT.bindBool("@IsOffline", conCur.getBool("IsOffline"));
                  STMT.bindBool("@IsRecycleBin", conCur.getBool("IsRecycleBin"));
                  STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
               }
               else
               {
                  isEdit = true;
                  sql = " update ManufactOperation set " +
                  " Date = @Date, Notes = @Notes, ModifiedDate = @ModifiedDate, UserGUID =  @UserGUID where GUID = @GUID ";
                  STMT = conMain.compileStatement(sql);
                  STMT.bindDate("@Date", conCur.getDate("Date", false));
                  STMT.bindStr("@Notes", conCur.getStr("Notes"));
                  STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));
                  STMT.bindGuid("@UserGUID", conCur.getGuid("UserGUID"));
                  STMT.bindGuid("@GUID", guid);
               }
               if (isEdit)
               {
                  STMT.executeUpdate();
               }
               else
               {
                  STMT.executeInsert();
               }

               conOffline.execSQL("delete from ManufactOperation where GUID = " + ArbDBConvert.quotedGuid(guid));
               conCur.moveToNext();
            }
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }



      /// <summary>
      /// Copies every local points history row to the main database in ModifiedDate order, always
      /// as an insert with no existence check. The local table is emptied in one statement after
      /// the loop. Because this runs inside syncOffline's transactions, a failed insert undoes the
      /// whole upload, this table included.
      /// </summary>
      private void syncPointsHistory()
      {
         string sql = " SELECT * from PointsHistory order by ModifiedDate";
         ArbDbCursor conCur = null;
         try
         {
            conCur = conOffline.rawQuery(sql);
            conCur.moveToFirst();

            while (!conCur.isAfterLast())
            {
               

               sql = " insert into PointsHistory " +
               " (GUID, CustomerGUID, OperationGUID, MaterialGUID, Amount, ModifiedDate) values " +
               " (@GUID, @CustomerGUID, @OperationGUID, @MaterialGUID, @Amount, @ModifiedDate)";
               ArbDbStatement STMT = conMain.compileStatement(sql);
               STMT.bindGuid("@GUID", conCur.getGuid("GUID"));
               STMT.bindGuid("@CustomerGUID", conCur.getGuid("CustomerGUID"));
               STMT.bindGuid("@OperationGUID", conCur.getGuid("OperationGUID"));
               STMT.bindGuid("@MaterialGUID", conCur.getGuid("MaterialGUID"));
               STMT.bindDouble("@Amount", conCur.getDouble("Amount"));
               STMT.bindDateTime("@ModifiedDate", conCur.getDateTime("ModifiedDate"));

               STMT.executeInsert();

               conCur.moveToNext();
            }

            conOffline.execSQL("delete from PointsHistory");
         }
         finally
         {
            if (conCur != null)
            {
               conCur.close();
            }
         }
      }









      /// <summary>
      /// Syncs one table from a form through a new instance whose conOffline is null, so the import
      /// goes through ArbDBGlobal.conSyncMaster().
      /// </summary>
      public static void showSyncOffline2(ArbPluginForm a, string tableName1, string historyGUID)
      {
         showSyncOffline2(a, tableName1, "", historyGUID);
      }

      /// <summary>
      /// Syncs up to two tables and closes the calling form; tableName2 may be empty, and any error
      /// is only logged.
      /// </summary>
      public static void showSyncOffline2(ArbPluginForm a, string tableName1, string tableName2, string historyGUID)
      {
         try
         {
            (new MiderexDbSyncOffline()).syncOfflineCard(a, tableName1, tableName2, historyGUID);
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel933", myErr);

         }
      }



      /// <summary>
      /// Hands a single table to MiderexDbImportTable, on conOffline when this instance opened one
      /// and on the sync master connection otherwise. The fifth argument is false in both calls,
      /// and the result is returned as is.
      /// </summary>
      private bool importTable1(string tableName, bool isOption, bool isLast, string historyGUID)
      {
         if(this.conOffline == null)
         {
            return new MiderexDbImportTable().importTable(ArbDBGlobal.conSyncMaster(), tableName, isOption, isLast, false, historyGUID);
         }
         return new MiderexDbImportTable().importTable(conOffline, tableName, isOption, isLast, false, historyGUID);
      }

      /// <summary>
      /// The history GUID goes only with the first table; the second table is imported with an
      /// empty one. The form is closed last, and a failure to close is logged under its own code.
      /// </summary>
      private void syncOfflineCard(ArbPluginForm a, string tableName1, string tableName2, string historyGUID)
      {
         try
         {
            if (!tableName1.Equals(""))
            {
               ArbGlobal.addProcess(ArbGlobal.getLang("Sync") + ": " + ArbGlobal.getLang(tableName1));
               this.importTable1(tableName1, false, true, historyGUID);
            }

            if (!tableName2.Equals(""))
            {
               ArbGlobal.addProcess(ArbGlobal.getLang("Sync") + ": " + ArbGlobal.getLang(tableName2));
               this.importTable1(tableName2, false, true, "");
            }

            try
            {
               if(a != null)
               {
                  ((Form)a).Close();
               }
            }
            catch (Exception myErr)
            {
               ArbGlobal.addError("DorleVel931", myErr);
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel932", myErr);

         }
      }

      /// <summary>
      /// Identifies the source of the local data as DBName_Server, plus _userGUID when only the
      /// current user's rows are synced. For example, database Shop on server srv1 gives
      /// "Shop_srv1", or "Shop_srv1_" followed by the user GUID. Any error yields an empty string.
      /// </summary>
      private string getMasterNameUserNow()
      {
         try
         {
            var users = "";
            if(!ArbDBReg.isSyncAllUsers)
            {
               users = "_" + ArbDBGlobal.userGUID;
            }
            return this.conMain.Database.DBName + "_" + this.conMain.Database.Server + users;
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel932", myErr);
            return "";
         }
      }

      /// <summary>
      /// Allows a fast sync only when the stored masterNameUser equals the current identity. With
      /// nothing stored, getSQL returns an empty string, so the first round, or any round after a
      /// change of database, server or user, is a full one. An error is logged and allows the fast
      /// sync.
      /// </summary>
      private bool checkIsFastSync()
      {
         try
         {
            var masterNameUserNow = this.getMasterNameUserNow();
            var masterNameUser = this.getSQL(this.conOffline, "masterNameUser", "", ArbGlobal.nullGUID);
            ArbGlobal.addMes("masterNameUserNow: " + masterNameUserNow);
            ArbGlobal.addMes("masterNameUserOld: " + masterNameUser);

            if (!masterNameUserNow.Equals(masterNameUser))
            {
               return false;
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel932", myErr);
         }
         return true;
      }

      /// <summary>
      /// Stores one key/value pair in the Offline table of the given connection. It deletes any row
      /// with the same KeyName, UserGUID and empty SystemID, then inserts a new row with a fresh
      /// GUID, so repeated calls leave one row per key and user. No transaction is started here,
      /// and an error is only logged.
      /// </summary>
      public void setSQL(ArbConnection con, string key, string value, string userGUID)
      {
         try
         {
            var systemID = "";
            var sql = " delete from Offline " +
            " where KeyName = " + ArbDBConvert.quotedStr(key) +
            " and UserGUID = " + ArbDBConvert.quotedGuid(userGUID) +
            " and SystemID = " + ArbDBConvert.quotedStr(systemID);
            con.execSQL(sql);

            sql = " insert into Offline " +
            " ( GUID, KeyName, Name, UserGUID, SystemID) values " +
            "(" + ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) + ", " +
            ArbDBConvert.quotedStr(key) + ", " + ArbDBConvert.quotedStr(value) + ", " +
            ArbDBConvert.quotedGuid(userGUID) + ", " + ArbDBConvert.quotedStr(systemID) + ")";
            con.execSQL(sql);
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel932", myErr);
         }
      }

      /// <summary>
      /// Reads the Name stored under a key for the given user and empty SystemID. It returns the
      /// first row's value, or an empty string when there is no row or the query fails.
      /// </summary>
      public string getSQL(ArbConnection con, string key, string defaultValue, string userGUID)
      {
         try
         {
            var systemID = "";
            var sql = " select Name from Offline " +
            " where KeyName = " + ArbDBConvert.quotedStr(key) +
            " and UserGUID = " + ArbDBConvert.quotedGuid(userGUID) +
            " and SystemID = " + ArbDBConvert.quotedStr(systemID);
            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            if (!cur.isAfterLast())
            {
               return cur.getStr("Name");
            }
         }
         catch (Exception myErr)
         {
            ArbGlobal.addError("DorleVel932", myErr);
         }
         return "";
      }
   }
}
