/*
 * Exposes application settings as static properties and methods that read and write keys through
 * two stores inherited from ArbReg. Most properties use `registry`. `lastClickButton` and the
 * generic getBool/getStr/getInt/setBool/setStr/setInt helpers use `registryDB`. Each getter passes
 * a fallback value with the key. The sync-startup flag and the sync GUID are kept per database,
 * under keys formed by appending a database name to a fixed prefix.
 */
using SolveRix;

namespace QuasaLin {
	public class ArbDBReg : ArbReg {
		/// <summary>
		/// Each getter and setter pair must use the same key string. Stored values are found only
		/// by that key, not by the property name.
		/// </summary>
		public static string serverName {
			get { return registry.ReadStr("serverName", ""); }
			set { registry.WriteStr("serverName", value); }
		}
		public static string ListConnectionGUID {
			get { return registry.ReadStr("ListConnection", ""); }
			set { registry.WriteStr("ListConnection", value); }
		}
		public static string ListConnectionTitle {
			get { return registry.ReadStr("ListConnectionTitle", ""); }
			set { registry.WriteStr("ListConnectionTitle", value); }
		}
		public static string LoginDatabase {
			get { return registry.ReadStr("LoginDatabase", ""); }
			set { registry.WriteStr("LoginDatabase", value); }
		}
		public static bool LoginDatabaseAuto {
			get { return registry.ReadBool("LoginDatabaseAuto", false); }
			set { registry.WriteBool("LoginDatabaseAuto", value); }
		}
		public static int LoginDatabaseIndex {
			get { return registry.ReadInt("LoginDatabaseIndex", 0); }
			set { registry.WriteInt("LoginDatabaseIndex", value); }
		}
		/// <summary>
		/// Unlike its neighbours, this key is stored through `registryDB`, so it is kept apart from
		/// the keys held in `registry`.
		/// </summary>
		public static string lastClickButton {
			get { return registryDB.ReadStr("lastClickButton", ""); }
			set { registryDB.WriteStr("lastClickButton", value); }
		}
		public static string displayCountry {
			get { return registry.ReadStr("displayCountry", ""); }
			set { registry.WriteStr("displayCountry", value); }
		}
		public static string displayAgent {
			get { return registry.ReadStr("displayAgent", ""); }
			set { registry.WriteStr("displayAgent", value); }
		}
		public static bool IsHideDatabaseValidity {
			get { return registry.ReadBool("IsHideDatabaseValidity", false); }
			set { registry.WriteBool("IsHideDatabaseValidity", value); }
		}
		/// <summary>
		/// This is the only flag here whose fallback is true, so it reads as enabled until it is
		/// written false.
		/// </summary>
		public static bool isSyncFast {
			get { return registry.ReadBool("isSyncFast",true); }
			set { registry.WriteBool("isSyncFast",value); }
		}
		public static bool isBigServer 
		{
			get { return registry.ReadBool("isBigServer", false); }
			set { registry.WriteBool("isBigServer", value); }
		}
		public static bool isSyncOnlyLatest 
		{
			// The stored key ends in "2" and does not match the property name. Changing the string
			// would stop the values already saved under it from being read.
			get { return registry.ReadBool("isSyncOnlyLatest2", false); }
			set { registry.WriteBool("isSyncOnlyLatest2", value); }
		}
		public static bool isAppOffline 
		{
			get { return registry.ReadBool("isAppOffline", false); }
			set { registry.WriteBool("isAppOffline", value); }
		}
		public static bool isSyncAllUsers
		{
			get { return registry.ReadBool("isSyncAllUsers", false); }
			set { registry.WriteBool("isSyncAllUsers", value); }
		}
		public static bool isSyncMesBills
		{
			get { return registry.ReadBool("isSyncMesBills", false); }
			set { registry.WriteBool("isSyncMesBills", value); }
		}
		public static bool isCheckBillsOffline
		{
			get { return registry.ReadBool("isCheckBillsOffline", false); }
			set { registry.WriteBool("isCheckBillsOffline", value); }
		}



		public static int currentPrintMax {
			// The key has a "_1" suffix that is not in the property name, so keep the string as it
			// is to keep existing values.
			get { return registry.ReadInt("currentPrintMax_1", 0); }
			set { registry.WriteInt("currentPrintMax_1", value); }
		}
		/// <summary>
		/// Picks the database name by connection mode and reads its flag. When infoDB.isConOffline1
		/// is true it uses infoDB.databaseOffline, otherwise the main database's DBName. For
		/// example, db "Main" reads "isSyncStartup_Main".
		/// </summary>
		public static bool getIsSyncStartup() {
			bool isCon = ArbGlobal.infoDB.isConOffline1;
			return isCon ? getIsSyncStartup(ArbGlobal.infoDB.databaseOffline) : getIsSyncStartup(ArbDBGlobal.databaseMain.DBName);
		}

		public static bool getIsSyncStartup(string db) {
			return registry.ReadBool("isSyncStartup_" + db, false);
		}
		/// <summary>
		/// This overload always writes under the main database's DBName, whatever the offline
		/// connection state is.
		/// </summary>
		public static void setIsSyncStartup(bool value) {
			setIsSyncStartup(ArbDBGlobal.databaseMain.DBName, value);
		}
		public static void setIsSyncStartup(string db, bool value) {
			registry.WriteBool("isSyncStartup_" + db, value);
		}
		/// <summary>
		/// Chooses the database the same way as getIsSyncStartup, then reads "guidDBSync_" plus
		/// that name.
		/// </summary>
		public static string getGuidDBSync() {
			bool isCon = ArbGlobal.infoDB.isConOffline1;
			return isCon ? getGuidDBSync(ArbGlobal.infoDB.databaseOffline) : getGuidDBSync(ArbDBGlobal.databaseMain.DBName);
		}
		public static string getGuidDBSync(string db) {
			return registry.ReadStr("guidDBSync_" + db, "");
		}
		public static void setGuidDBSync(string value) {
			setGuidDBSync(ArbDBGlobal.databaseMain.DBName, value);
		}
		public static void setGuidDBSync(string db, string value) {
			registry.WriteStr("guidDBSync_" + db, value);
		}

		/// <summary>
		/// These generic accessors let callers use arbitrary keys in `registryDB`, with the caller
		/// supplying the fallback.
		/// </summary>
		public static bool getBool(string key, bool defaultValue) {
			return registryDB.ReadBool(key, defaultValue);
		}
		public static void setBool(string key, bool value) {
			registryDB.WriteBool(key, value);
		}
		public static string getStr(string key, string defaultValue) {
			return registryDB.ReadStr(key, defaultValue);
		}
		public static int getInt(string key, int defaultValue) {
			return registryDB.ReadInt(key, defaultValue);
		}
		public static void setStr(string key, string value) {
			registryDB.WriteStr(key, value);
		}
		public static void setInt(string key, int value) {
			registryDB.WriteInt(key, value);
		}

	}
}
