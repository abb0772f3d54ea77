/*
 * Loads plugin DLLs from the plugin folder, admits their menu managers, and turns the menu entries
 * they yield into items on a host MenuStrip, a quick-button ToolStrip and a shortcuts grid.
 * Execute must run first: it fills pluginMenu, the shared table of admitted entries that runMenu,
 * both getListMenu overloads, getParentMenu and isCheckMenu later search by tag. Clicks on created
 * items and buttons come back through private handlers that either call an entry's DoClick or open
 * a form by tag. Per-user visibility comes from ArbDBUser.isView, and per-user button and shortcut
 * choices come from registry keys built from the user GUID and the entry tag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using QuasaLin;
using static DorleVel.ArbPluginClass;
using ZenteRex;
using SolveRix;

namespace DorleVel
{
	public class ArbPluginApp : Component
	{
		/// <summary>
		/// Signature for forwarding a plugin's main-click event; Execute attaches OnMainClick to
		/// each admitted plugin manager.
		/// </summary>
		public delegate void ArEventPlugin(object sender, ArbPluginManager.MainClick mainClick);

		// Определение событий
		public event MiderexEvent.EventMessageSystem OnMessageSystem = null;
		/// <summary>
		/// Execute copies the handlers present at that moment onto every admitted plugin, so
		/// subscribe before calling Execute; handlers added later are not forwarded to plugins that
		/// are already loaded.
		/// </summary>
		public event ArEventPlugin OnMainClick = null;

		/// <summary>
		/// Index of the last filled slot in pluginMenu, -1 when empty; every search loops with i
		/// &lt;= countMenu, so slots past it are ignored even if they still hold entries from an
		/// earlier Execute.
		/// </summary>
		private int countMenu = -1;
		/// <summary>
		/// Fixed capacity of 1000 admitted entries, filled in load order by Execute.
		/// </summary>
		private ArbPluginMenu[] pluginMenu = new ArbPluginMenu[1000];
		/// <summary>
		/// Extra (non-built-in) managers seen by checkPluginManager during the latest Execute;
		/// recreated with 50 slots on each run.
		/// </summary>
		public ArbPluginClass.PluginManager[] pluginExtra;

		private MenuStrip menuStrip			= null;
		private ArbPluginFormMain parentForm        = null;

		private bool isProgrammer        = false;
		/// <summary>
		/// Last used slot of pluginExtra, -1 when none.
		/// </summary>
		private int pluginExtraIndex = -1;

		/// <summary>
		/// When true, Execute and ShowForm send extra diagnostics through OnMessageSystem, such as
		/// the plugin path, each added menu and exception texts.
		/// </summary>
		[DefaultValue(false)]
		public bool IsProgrammer
		{
			set
			{
				isProgrammer = value;
			}
			get
			{
				return isProgrammer;
			}
		}

		/// <summary>
		/// Owner for forms opened by ShowForm; it is also handed to each plugin and to every
		/// MenuClick built on a menu click.
		/// </summary>
		[DefaultValue(null)]
		public ArbPluginFormMain ParentForm
		{
			set
			{
				parentForm = value;
			}
			get
			{
				return parentForm;
			}
		}

		/// <summary>
		/// Host strip that Execute fills; when it is null, Execute loads no plugins.
		/// </summary>
		[DefaultValue(null)]
		public MenuStrip MenuStrip
		{
			set
			{
				menuStrip = value;
			}
			get
			{
				return menuStrip;
			}
		}

		/// <summary>
		/// Raises OnMessageSystem only when it has subscribers; otherwise the message is dropped.
		/// </summary>
		private void DoMessageSystem(string title, string mes)
		{
			if (OnMessageSystem != null)
			{
				OnMessageSystem(this, title, mes);
			}
			return;
		}

		/// <summary>
		/// Decides whether a loaded manager may contribute menus. A GUID found in
		/// ArbPluginConst.pluginManagerGUID is accepted at once and is not recorded. Any other GUID
		/// is rejected unless the main form reports isSecurityExtraDLL. If it does, the manager's
		/// details are stored in the next pluginExtra slot whether or not it turns out to be
		/// enabled, and acceptance then depends on a registry flag, default false, whose name is
		/// the encrypted, trimmed GUID. Any exception is logged and counts as rejection.
		/// </summary>
		private bool checkPluginManager(string guid, string name, string company,
			string description, string webUrl, Image logo, string flieName)
		{
			try
			{
				/*set intern*/
				for (int i = 0; i < ArbPluginConst.pluginManagerGUID.Length; i++)
				{
					if (ArbPluginConst.pluginManagerGUID[i].Equals(guid)) return true;
				}
				/*set extra*/
				if (!((ArbFormMain)ArbPluginGlobal.frmPluginMain()).isSecurityExtraDLL()) return false;
				// Incremented before writing, so the first extra manager lands in slot 0.
				pluginExtraIndex++;
				pluginExtra[pluginExtraIndex] = new PluginManager();
				pluginExtra[pluginExtraIndex].guid = guid;
				pluginExtra[pluginExtraIndex].name = name;
				pluginExtra[pluginExtraIndex].company = company;
				pluginExtra[pluginExtraIndex].flieName = flieName;
				pluginExtra[pluginExtraIndex].description = description;
				pluginExtra[pluginExtraIndex].webUrl = webUrl;
				pluginExtra[pluginExtraIndex].logo = logo;
				ArbAES cryptAES = new ArbAES();
				string guidReg = cryptAES.Encrypt(guid, "YOUR_AES_KEY").Trim();
				bool use_plugin = ArbReg.registry.ReadBool(guidReg, false);
				if (use_plugin)
				{
					// Logged to the process list so the user can see which extra manager is
					// active.
					ArbGlobal.addProcess(ArbGlobal.getLang("Use extra offices") + ": " +
						pluginExtra[pluginExtraIndex].name, Color.DarkBlue);
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin830", ex);
				return false;
			}
		}

		/// <summary>
		/// Rebuilds plugin state and menus in three stages. It scans the plugin folder and collects
		/// every menu entry from admitted managers, then adds top-level entries (empty Parent) to
		/// the MenuStrip, then attaches child entries under their parents. userMenuAll then applies
		/// per-user visibility. A single failing DLL is reported and skipped; false is returned
		/// only when an exception escapes the outer block.
		/// </summary>
		public bool Execute()
		{
			// Reset first, so entries recorded by earlier runs become unreachable even if this run
			// fails partway.
			countMenu = -1;
			try
			{
				pluginExtra = new PluginManager[50];
				for (int i = 0; i < pluginExtra.Length; i++)
				{
					pluginExtra[i] = null;
				}
				pluginExtraIndex = -1;
				if (menuStrip != null)
				{
					ArrayList menuList = new ArrayList();
					menuList.Clear();
					string path = ArbFiles.PathPlugin;
					if (isProgrammer) DoMessageSystem("Path Plugin", path);
					/* Нам нужны только плугины из текущей сборки */
					string VersionFind = Assembly.GetCallingAssembly().GetName().Version.ToString();
					/* Сбор первичной информации фалов плагинов */
					foreach (string file in Directory.GetFiles(path))
					{
						// The extension is compared upper-cased, so .dll, .Dll and .DLL all
						// qualify; other files in the folder are ignored.
						string ext = Path.GetExtension(file).ToUpper();
						if (ext == ".DLL")
						{
							try
							{
								// Only assemblies whose version string equals the calling
								// assembly's version are searched; any other DLL is skipped
								// without a message.
								System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFile(file);
								System.Reflection.AssemblyName an = ass.GetName();
								if (an.Version.ToString() == VersionFind)
								{
									foreach (Type t in ass.GetTypes())
									{
										// Only types whose direct base class is ArbPluginManager
										// are instantiated, so a class deriving from such a
										// subclass is not picked up; one DLL may still contribute
										// several managers.
										if (t.BaseType == typeof(ArbPluginManager))
										{
											DoMessageSystem("Load File", file);
											ArbPluginManager plugin = (ArbPluginManager)Activator.CreateInstance(t);
											if (checkPluginManager(plugin.getGUID(), plugin.getName(), 
												plugin.Company, plugin.Description, 
												plugin.WebUrl, plugin.Logo, file))
											{
												string pluginName = plugin.getName();
												/* +++ события на клик */
												if (OnMainClick != null)
												{
													plugin.OnMainClick += OnMainClick;
												}
												plugin.ParentForm = ParentForm;
												// Entries are collected into menuList in the order
												// NextMenu yields them, across DLLs in file order;
												// that order decides what the second pass below can
												// attach.
												plugin.StartMenu();
												for (int y = 0; y < plugin.Count(); y++)
												{
													ArbPluginMenu curMenu = plugin.NextMenu();
													menuList.Add(curMenu);
												}
											}
										}
									}
								}
							}
							catch (Exception exLoad)
							{
								// A DLL that fails to load, reflect or initialise is reported and
								// skipped, so one bad file does not stop the remaining files.
								DoMessageSystem("Error Load", file);
								if (isProgrammer) DoMessageSystem("Exception", exLoad.Message);
							}
						}
					}
					/* Отображение меню из собранных данных */
					bool isSeparator = false;
					// The first pass handles only top-level entries, so parents exist before any
					// child looks them up.
					for (int i = 0; i < menuList.Count; i++)
					{
						ArbPluginMenu plMenu = (ArbPluginMenu)menuList[i];
						if (plMenu.Parent == "")
						{
							// Text entries the user may view become top-level strip items; entries
							// failing isView are neither shown nor recorded, so runMenu cannot
							// reach them.
							if (plMenu.type == MenuType.Text && ArbDBUser.isView(plMenu.Tag))
							{
								// If an item with this tag already exists anywhere in the strip
								// (searched recursively), it is reused: its drop-down is emptied
								// and no new item or pluginMenu slot is created, so children from
								// the second pass refill it.
								ToolStripMenuItem item = getMenuItem(plMenu.Tag);
								if (item == null)
								{
									ToolStripMenuItem topMenu = new ToolStripMenuItem();
									if (plMenu.isTranslate)
									{
										topMenu.Text = ArbGlobal.getLang(plMenu.Text);
									}
									else
									{
										topMenu.Text = plMenu.Text;
									}
									topMenu.Name = plMenu.Name;
									topMenu.Image = plMenu.Image;
									topMenu.Tag = plMenu;
									topMenu.Click += new EventHandler(Menu_Click);
									if (!plMenu.isVisible)
									{
										topMenu.Visible = false;
										ArbGlobal.addMes("isVisible: " + topMenu.Text);
									}
									if (isProgrammer) DoMessageSystem("Add Menu", topMenu.Text);
									// New top items go before the last two strip items; for
									// example, with 5 items the insert index is 3, which keeps the
									// former items 3 and 4 at the end. With 2 or fewer items, the
									// item is appended.
									if (menuStrip.Items.Count - 2 > 0)
									{
										menuStrip.Items.Insert(menuStrip.Items.Count - 2, topMenu);
									}
									else
									{
										menuStrip.Items.Add(topMenu);
									}
									countMenu++;
									pluginMenu[countMenu] = (ArbPluginMenu)plMenu;
								}
								else
								{
									item.DropDownItems.Clear();
								}
							}
							else if (plMenu.type == MenuType.Procedural && ArbDBUser.isView(plMenu.Tag))
							{
								// Procedural entries get no strip item; they are recorded only so
								// runMenu can execute them by tag.
								if (isProgrammer) DoMessageSystem("Add Menu", plMenu.Text);
								countMenu++;
								pluginMenu[countMenu] = (ArbPluginMenu)plMenu;
							}
						}
					}
					// The second pass attaches children. Each parent is found by tag among all
					// strip items, including items added earlier in this pass, so children can
					// nest several levels deep when menuList lists each parent before its
					// children. A child whose parent is not found is dropped.
					for (int i = 0; i < menuList.Count; i++)
					{
						ArbPluginMenu plMenu = (ArbPluginMenu)menuList[i];
						if (plMenu.Parent != "")
						{
							ToolStripMenuItem item = getMenuItem(plMenu.Parent);
							if (item != null)
							{
								if (plMenu.type == MenuType.Separator)
								{
									// isSeparator is shared across all parents and is cleared only
									// after a Text child is added, so consecutive separators
									// collapse into one; for example, Separator, Separator, Text
									// yields one separator followed by the item.
									if (!isSeparator)
									{
										ToolStripSeparator sep = new ToolStripSeparator();
										item.DropDownItems.AddRange(new ToolStripItem[] { sep });
									}
									isSeparator = true;
								}
								else if (plMenu.type == MenuType.Text && ArbDBUser.isView(plMenu.Tag))
								{
									ToolStripMenuItem newMenu = new ToolStripMenuItem();
									if (plMenu.isTranslate)
									{
										newMenu.Text = ArbGlobal.getLang(plMenu.Text);
									}
									else
									{
										newMenu.Text = plMenu.Text;
									}
									newMenu.Name = plMenu.Name;
									newMenu.Image = plMenu.Image;
									newMenu.Tag = plMenu;
									newMenu.Click += new EventHandler(Menu_Click);
									// The per-user shortcut from the registry takes precedence;
									// the plugin's own ShortcutKeys applies only when that
									// shortcut resolves to Keys.None.
									newMenu.ShortcutKeys = getShortcutKeys(plMenu.Tag);
									if (newMenu.ShortcutKeys == Keys.None)
									{
										newMenu.ShortcutKeys = plMenu.ShortcutKeys;
									}
									// Hidden entries still get an item and a pluginMenu slot, so
									// runMenu can still find them.
									if (!plMenu.isVisible) newMenu.Visible = false;
									if (isProgrammer) DoMessageSystem("Add Menu", newMenu.Text);
									item.DropDownItems.AddRange(
										new ToolStripItem[] { newMenu });
									countMenu++;
									pluginMenu[countMenu] = (ArbPluginMenu)plMenu;
									isSeparator = false;
								}
								else if (plMenu.type == MenuType.Procedural && ArbDBUser.isView(plMenu.Tag))
								{
									if (isProgrammer) DoMessageSystem("Add Menu", plMenu.Text);
									countMenu++;
									pluginMenu[countMenu] = (ArbPluginMenu)plMenu;
								}
							}
						}
					}
				}
				// Applies per-user visibility to every top-level strip item, including items that
				// were not created by plugins.
				userMenuAll();
				return true;
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin832", ex);
				if (isProgrammer) DoMessageSystem("Exception", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Shows the form non-modally with ParentForm as owner, then centres it over the owner.
		/// Example: owner at X 100 with width 800 and a form of width 400 gives X = 100 + (800 -
		/// 400) / 2 = 300. Without a ParentForm the form is not shown and false is returned.
		/// </summary>
		public bool ShowForm(Form form)
		{
			if (parentForm == null)
			{
				DoMessageSystem("Error Parent Form", form.Text);
				return false;
			}
			else
			{
				try
				{
					form.Show(ParentForm);
					form.Location = new Point(ParentForm.Location.X + (ParentForm.Width - form.Width) / 2,
							ParentForm.Location.Y + (ParentForm.Height - form.Height) / 2);
					DoMessageSystem("Show Form", form.Text);
					return true;
				}
				catch (Exception ex)
				{
					ArbGlobal.addError("ArbPlugin837", ex);
					DoMessageSystem("Error Show Form", form.Text);
					if (IsProgrammer) DoMessageSystem("Exception", ex.Message);
					return false;
				}
			}
		}

		/// <summary>
		/// Handler for strip items created by Execute, whose Tag holds the ArbPluginMenu. An entry
		/// with a ParentTag opens that tag's form through ArbPluginGlobal.showForm instead of
		/// running its own DoClick. Exceptions are logged and swallowed.
		/// </summary>
		private void Menu_Click(object sender, EventArgs e)
		{
			// Обработка клика
			try
			{
				if (sender is ToolStripMenuItem)
				{
					ToolStripMenuItem item = (ToolStripMenuItem)sender;
					ArbPluginMenu plMenu = (ArbPluginMenu)item.Tag;
					MenuClick menuClick = new MenuClick();
					menuClick.parentForm = this.parentForm;
					menuClick.GuidValue = "00000000-0000-0000-0000-000000000000";
					menuClick.pluginApp = this;
					menuClick.Tag = plMenu.Tag;
					menuClick.Type = plMenu.Type;
					menuClick.isDialog = false;
					menuClick.Text = item.Text;
					if (!plMenu.ParentTag.Equals(""))
					{
						ArbPluginGlobal.showForm(plMenu.ParentTag, "00000000-0000-0000-0000-000000000000", menuClick.parentForm, true);
					}
					else
					{
						plMenu.DoClick(menuClick, true);
						if (isProgrammer) DoMessageSystem("click", plMenu.Text);
					}
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin833", ex);
			}
		}

		/// <summary>
		/// Sets each top-level item's visibility from userMenu, so a top item stays shown only if
		/// userMenu finds something under it; a top item with no drop-down items is hidden.
		/// </summary>
		private void userMenuAll()
		{
			try
			{
				for (int i = 0; i < menuStrip.Items.Count; i++)
				{
					ToolStripMenuItem itemParent = (ToolStripMenuItem)menuStrip.Items[i];
					bool visibleParent = userMenu(itemParent);
					itemParent.Visible = visibleParent;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin930", ex);
			}
		}

		/// <summary>
		/// Walks one drop-down level, recursing into sub-menus, and returns whether anything under
		/// it keeps the parent visible: an untagged item, a tagged item the user may view whose
		/// entry is visible, or a sub-menu that itself returns true. Items failing isView are
		/// hidden. A separator is hidden when any item since the previous separator was hidden, and
		/// the flag is cleared at each separator.
		/// </summary>
		private bool userMenu(ToolStripMenuItem menuItem)
		{
			try
			{
				bool isSeparator = false, existMenu = false;
				bool isVisible  = true;
				for (int i = 0; i < menuItem.DropDownItems.Count; i++)
				{
					if (menuItem.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
					{
						ToolStripMenuItem item = (ToolStripMenuItem)menuItem.DropDownItems[i];
						if (item.Tag != null)
						{
							string tag;
							if (item.Tag.GetType() == typeof(ArbPluginMenu))
							{
								ArbPluginMenu equalMenu = (ArbPluginMenu)item.Tag;
								tag = equalMenu.Tag;
								isVisible = equalMenu.isVisible;
							}
							else
							{
								tag = item.Tag.ToString();
							}
							// Items whose tag is empty keep their current visibility and do not
							// count toward existMenu.
							if (tag != "")
							{
								bool isExist = ArbDBUser.isView(item.Tag.ToString());
								item.Visible = isExist;
								if (!isExist)
								{
									isSeparator = true;
								}
								if (isExist && isVisible)
								{
									existMenu = true;
								}
							}
						}
						else
						{
							existMenu = true;
						}
						if (item.DropDownItems.Count > 0)
						{
							bool isExist = userMenu(item);
							if (isExist)
							{
								existMenu = true;
							}
						}
					}
					else if (menuItem.DropDownItems[i].GetType() == typeof(ToolStripSeparator))
					{
						ToolStripSeparator itemSeparator = (ToolStripSeparator)menuItem.DropDownItems[i];
						if (isSeparator)
						{
							itemSeparator.Visible = false;
						}
						isSeparator = false;
					}
				}
				return existMenu;
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin834", ex);
				return false;
			}
		}

		/// <summary>
		/// Finds a strip item by tag, checking each top-level item and then searching its
		/// drop-downs depth-first; the first match in strip order wins. The tag is the entry's Tag
		/// when item.Tag holds an ArbPluginMenu, otherwise item.Tag.ToString(), and the comparison
		/// is exact and case-sensitive. Null means no match or a logged error.
		/// </summary>
		private ToolStripMenuItem getMenuItem(string parent)
		{
			try
			{
				for (int i = 0; i < menuStrip.Items.Count; i++)
				{
					if (menuStrip.Items[i].GetType() == typeof(ToolStripMenuItem))
					{
						ToolStripMenuItem item = (ToolStripMenuItem)menuStrip.Items[i];
						if (item.Tag != null)
						{
							string tag;
							if (item.Tag.GetType() == typeof(ArbPluginMenu))
							{
								ArbPluginMenu equalMenu = (ArbPluginMenu)item.Tag;
								tag = equalMenu.Tag;
							}
							else
							{
								tag = item.Tag.ToString();
							}
							if (tag == parent)
							{
								return item;
							}
						}
						ToolStripMenuItem itemChild = getMenuItem(item, parent);
						if (itemChild != null)
						{
							return itemChild;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin906", ex);
			}
			return null;
		}

		/// <summary>
		/// Depth-first search inside one item's drop-down, using the same tag rules; non-menu items
		/// such as separators are skipped.
		/// </summary>
		private ToolStripMenuItem getMenuItem(ToolStripMenuItem menuItem, string parent)
		{
			try
			{
				for (int i = 0; i < menuItem.DropDownItems.Count; i++)
				{
					if (menuItem.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
					{
						ToolStripMenuItem item = (ToolStripMenuItem)menuItem.DropDownItems[i];
						if (item.Tag != null)
						{
							string tag;
							if (item.Tag.GetType() == typeof(ArbPluginMenu))
							{
								ArbPluginMenu equalMenu = (ArbPluginMenu)item.Tag;
								tag = equalMenu.Tag;
							}
							else
							{
								tag = item.Tag.ToString();
							}
							if (tag == parent)
							{
								return item;
							}
						}
						if (item.DropDownItems.Count > 0)
						{
							// On a match deeper down, this returns the matching item itself.
							ToolStripMenuItem itemChild = getMenuItem(item, parent);
							if (itemChild != null)
							{
								return itemChild;
							}
						}
					}
				}
				return null;
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin846", ex);
				return null;
			}
		}

		/// <summary>
		/// Runs an entry by tag, compared case-insensitively. A Procedural entry is preferred;
		/// otherwise a Button entry is used, and if that entry names a ParentTag, the tag is
		/// replaced and the search repeats with it. Before DoClick, menuClick.Type is overwritten
		/// with the entry's Type. An empty tag returns false; an unknown tag is logged and returns
		/// false.
		/// </summary>
		public bool runMenu(MenuClick menuClick, bool isLast)
		{
			try
			{
				if (menuClick.Tag.Equals(""))
				{
					return false;
				}

				// All Procedural entries are checked before any Button entry, so when both share a
				// tag, the Procedural one runs.
				for (int i = 0; i <= countMenu; i++)
				{
					if (pluginMenu[i].Tag.ToUpper().Equals(menuClick.Tag.ToUpper()) &&
						pluginMenu[i].type == ArbPluginClass.MenuType.Procedural)
					{
						menuClick.Type = pluginMenu[i].Type;
						pluginMenu[i].DoClick(menuClick, isLast);
						return true;
					}
				}
				for (int i = 0; i <= countMenu; i++)
				{
					if (pluginMenu[i].Tag.ToUpper().Equals(menuClick.Tag.ToUpper()) &&
						pluginMenu[i].type == ArbPluginClass.MenuType.Button)
					{
						if (!pluginMenu[i].ParentTag.Equals(""))
						{
							menuClick.Tag = pluginMenu[i].ParentTag;
							return runMenu(menuClick, isLast);
						}
						menuClick.Type = pluginMenu[i].Type;
						pluginMenu[i].DoClick(menuClick, isLast);
						return true;
					}
				}
				ArbGlobal.addMes("runMenu NotFound: " + menuClick.Tag);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin750", ex);
			}
			return false;
		}

		/// <summary>
		/// Returns true for tags kept out of quick-button lists: the fixed names below, any entry
		/// of ArbPluginConst.orderMenu, and any tag containing "patterns". All comparisons ignore
		/// case; an error is logged and yields false.
		/// </summary>
		private bool checkMenuHide(string parent)
		{
			try
			{
				string[] notHide = new string[] {"menuCards", "menuRestaurant",
					"menuRestaurant", "menuFile" ,"menuBills",
					"menuBonds", "menuManufacture", "menuCostCenter",
					"menuReports", "menuPos", "menuHumanResources",
					"menuDistribution", "menuShopping", 
					"menuTools", "menuHelp" };
				for (int i = 0; i < notHide.Length; i++)
				{
					if (parent.ToUpper().Equals(notHide[i].ToUpper()))
					{
						return true;
					}
				}
				for (int i = 0; i < ArbPluginConst.orderMenu.Length; i++)
				{
					if (parent.ToUpper().Equals(ArbPluginConst.orderMenu[i].ToUpper()))
					{
						return true;
					}
				}
				if (parent.ToLower().IndexOf("patterns") >= 0)
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin752", ex);
			}
			return false;
		}

		/// <summary>
		/// Fills the shortcuts grid with one row per recorded entry that checkMenuHide does not
		/// exclude and whose isQuickButton is true, followed by About and Exit rows. Column 0 holds
		/// a DBRow, column 1 the user's quick-button flag and column 2 the user's shortcut text;
		/// both are read from per-user registry keys, with the entry's values as defaults. The
		/// result is false on every path, so success shows only in the grid.
		/// </summary>
		public bool getListMenu(ArbDBGrid gridShortcuts)
		{
			try
			{
				// The grid starts with one row that the first entry fills in place; each later
				// entry adds a row first, so the last row index is always the row being written.
				gridShortcuts.setRowCount(1);
				bool isRow = true;
				for (int i = 0; i <= countMenu; i++)
				{
					if (!checkMenuHide(pluginMenu[i].Tag) && pluginMenu[i].isQuickButton())
					{
						ArbDBClass.DBRow row = new ArbDBClass.DBRow();
						row.GuidValue = pluginMenu[i].Tag;
						row.NameValue = pluginMenu[i].Text;
						row.NameShow = ArbGlobal.getLang(pluginMenu[i].Text);
						// Number is the entry's index in pluginMenu.
						row.Number = i;
						bool isButton = ArbReg.registryDB.ReadBool(
							"quick_buttons_" + ArbDBUser.GuidValue + "_" + row.GuidValue,
							pluginMenu[i].IsQuickButton);
						string shortcut = ArbReg.registryDB.ReadStr(
							"quick_shortcuts_" + ArbDBUser.GuidValue + "_" + row.GuidValue,
							pluginMenu[i].Shortcut);
						if (isRow)
						{
							isRow = false;
						}
						else
						{
							gridShortcuts.addRow();
						}
						int lastRow = gridShortcuts.getRowsCount() - 1;
						gridShortcuts[0, lastRow].Value = row;
						gridShortcuts[1, lastRow].Value = isButton;
						gridShortcuts[2, lastRow].Value = shortcut;
					}
				}
				// nameMenu holds the tags used in registry keys, and guidMenu holds the text
				// passed to getLang; both rows default to shown as a button with no shortcut.
				string[] nameMenu = new string[] { "about", "exit" };
				string[] guidMenu = new string[] { "About", "Exit" };
				for (int i = 0; i < nameMenu.Length; i++)
				{
					ArbDBClass.DBRow row = new ArbDBClass.DBRow();
					row.GuidValue = nameMenu[i];
					row.NameValue = guidMenu[i];
					row.NameShow = ArbGlobal.getLang(guidMenu[i]);
					// About and Exit get Number 1000 and 1001, above the highest pluginMenu index
					// of 999, so they cannot collide with entry rows.
					row.Number = i + 1000;
					bool isButton = ArbReg.registryDB.ReadBool(
						"quick_buttons_" + ArbDBUser.GuidValue + "_" + row.GuidValue, true);
					string shortcut = ArbReg.registryDB.ReadStr(
						"quick_shortcuts_" + ArbDBUser.GuidValue + "_" + row.GuidValue, "");
					if (isRow)
					{
						isRow = false;
					}
					else
					{
						gridShortcuts.addRow();
					}
					int lastRow = gridShortcuts.getRowsCount() - 1;
					gridShortcuts[0, lastRow].Value = row;
					gridShortcuts[1, lastRow].Value = isButton;
					gridShortcuts[2, lastRow].Value = shortcut;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin751", ex);
			}
			return false;
		}

		/// <summary>
		/// Reads the user's shortcut text for a tag and converts it with ArbShortcuts.getShortcuts;
		/// a missing registry value reads as empty text, and any error yields Keys.None, which
		/// Execute treats as "use the plugin default".
		/// </summary>
		private Keys getShortcutKeys(string guid)
		{
			try
			{
				string shortcut = ArbReg.registryDB.ReadStr(
					"quick_shortcuts_" + ArbDBUser.GuidValue + "_" + guid, "");
				return ArbShortcuts.getShortcuts(shortcut);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin751", ex);
				return Keys.None;
			}
		}

		/// <summary>
		/// Returns the first recorded entry whose Tag equals parentGUID exactly (case-sensitive,
		/// unlike runMenu), or null for an empty argument, no match or an error.
		/// </summary>
		public ArbPluginMenu getParentMenu(string parentGUID)
		{
			try
			{
				if (parentGUID.Equals(""))
				{
					return null;
				}
				for (int i = 0; i <= countMenu; i++)
				{
					if (pluginMenu[i].Tag.Equals(parentGUID))
					{
						return pluginMenu[i];
					}
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin743", ex);
			}
			return null;
		}

		/// <summary>
		/// Rebuilds the quick-button toolbar. It starts with a Last click button, then adds Button
		/// entries grouped by ArbPluginConst.orderMenu: one outer pass per orderMenu entry, each
		/// adding the buttons whose group matches it, so order follows orderMenu first and
		/// pluginMenu second. isText switches between image-above-text and image-only display.
		/// About and Exit follow a final separator. Returns false on every path.
		/// </summary>
		public bool getListMenu(ToolStrip toolStrip, ArbConnection co, bool isText)
		{
			try
			{
				string parentMenu = "";
				toolStrip.Items.Clear();
				ToolStripButton btLast = new ToolStripButton();
				btLast.Text = ArbGlobal.getLang("Last click");
				btLast.Click += new EventHandler(buttonLast_Click);
				btLast.Image = ArbResources.getButLastClick();
				if (isText)
				{
					btLast.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					btLast.TextImageRelation = TextImageRelation.ImageAboveText;
				}
				else
				{
					btLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
				}
				toolStrip.Items.Add(btLast);
				for (int y = 0; y < ArbPluginConst.orderMenu.Length; y++)
				{
					for (int i = 0; i <= countMenu; i++)
					{
						if (!checkMenuHide(pluginMenu[i].Tag) && pluginMenu[i].type == MenuType.Button)
						{
							// The group is the entry's Parent, lifted one level when that parent
							// is itself a recorded entry; for example, a button under sub-menu S,
							// whose Parent is top menu T, is grouped under T.
							string parent = pluginMenu[i].Parent;
							ArbPluginMenu parentInfo = getParentMenu(parent);
							if (parentInfo != null)
							{
								parent = parentInfo.Parent;
							}
							bool isEqual = false;
							// An empty orderMenu entry collects every button whose group matches
							// none of the entries before the last one; for example, with entries
							// A, B and an empty last entry, a button grouped under C is placed
							// during the empty entry's pass.
							if (ArbPluginConst.orderMenu[y].Equals(""))
							{
								bool isOrder = true;
								for (int z = 0; z < ArbPluginConst.orderMenu.Length - 1; z++)
								{
									if (parent.Equals(ArbPluginConst.orderMenu[z]))
									{
										isOrder = false;
									}
								}
								if (isOrder)
								{
									isEqual = true;
								}
							}
							else
							{
								if (parent.Equals(ArbPluginConst.orderMenu[y]))
								{
									isEqual = true;
								}
							}
							if (isEqual)
							{
								// A button is shown when the user's quick_buttons flag, defaulting
								// to the entry's IsQuickButton, is set and isView allows the tag.
								bool existMenu = ArbReg.registryDB.ReadBool(
									"quick_buttons_" + ArbDBUser.GuidValue + "_" + pluginMenu[i].Tag,
									pluginMenu[i].IsQuickButton);
								if (existMenu)
								{
									existMenu = ArbDBUser.isView(pluginMenu[i].Tag);
								}
								if (existMenu)
								{
									// Compared with the raw Parent rather than the lifted group,
									// so a separator marks each change of immediate parent, and
									// siblings of one sub-menu stay together without separators.
									if (!pluginMenu[i].Parent.Equals(parentMenu))
									{
										ToolStripSeparator sep = new ToolStripSeparator();
										toolStrip.Items.Add(sep);
										parentMenu = pluginMenu[i].Parent;
									}
									ToolStripButton btMenu = new ToolStripButton();
									btMenu.Text = ArbGlobal.getLang(pluginMenu[i].Text);
									btMenu.Tag = pluginMenu[i].Tag;
									// Buttons without an image keep the default display style.
									if (pluginMenu[i].Image != null)
									{
										btMenu.Image = pluginMenu[i].Image;
										if (isText)
										{
											btMenu.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
											btMenu.TextImageRelation = TextImageRelation.ImageAboveText;
										}
										else
										{
											btMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
										}

									}
									btMenu.Click += new EventHandler(buttonMenu_Click);
									toolStrip.Items.Add(btMenu);
								}
							}
						}
					}
				}
				ToolStripSeparator sepLast = new ToolStripSeparator();
				toolStrip.Items.Add(sepLast);
				string[] nameMenu = new string[] { "about", "exit" };
				string[] nameShow = new string[] { "About", "Exit" };
				for (int i = 0; i < nameMenu.Length; i++)
				{
					bool existMenu = ArbReg.registryDB.ReadBool(
						"quick_buttons_" + ArbDBUser.GuidValue + "_" + nameMenu[i], true);
					if (existMenu)
					{
						existMenu = ArbDBUser.isView(nameMenu[i]);
					}
					if (existMenu)
					{
						ToolStripButton btMenu = new ToolStripButton();
						btMenu.Text = ArbGlobal.getLang(nameShow[i]);
						btMenu.Tag = nameMenu[i];
						if (nameMenu[i].Equals("about"))
						{
							btMenu.Image = ArbResources.getButHelp();
						}
						else if (nameMenu[i].Equals("exit"))
						{
							btMenu.Image = ArbResources.getButExit();
						}
						if (isText)
						{
							btMenu.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
							btMenu.TextImageRelation = TextImageRelation.ImageAboveText;
						}
						else
						{
							btMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
						}
						btMenu.Click += new EventHandler(buttonMenu_Click);
						toolStrip.Items.Add(btMenu);
					}
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin743", ex);
			}
			return false;
		}

		/// <summary>
		/// Handler for plugin and About/Exit buttons: Tag carries the entry tag, which
		/// ArbPluginGlobal.showForm opens with the main form as owner.
		/// </summary>
		private void buttonMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string guid = ((ToolStripButton)sender).Tag.ToString();
				ArbPluginGlobal.showForm(guid, "00000000-0000-0000-0000-000000000000", (ArbFormGeneral)ArbGlobal.frmMain, true);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin754", ex);
			}
		}

		/// <summary>
		/// Reopens the form for the tag stored in ArbDBReg.lastClickButton, and does nothing when
		/// that value is empty; unlike buttonMenu_Click, showForm is called without the fourth
		/// argument.
		/// </summary>
		private void buttonLast_Click(object sender, EventArgs e)
		{
			try
			{
				string guid = ArbDBReg.lastClickButton;
				if (guid != "")
				{
					ArbPluginGlobal.showForm(guid, "00000000-0000-0000-0000-000000000000", (ArbFormGeneral)ArbGlobal.frmMain);
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin755", ex);
			}
		}

		/// <summary>
		/// Tells whether Execute recorded an entry with this tag, comparing case-insensitively; an
		/// empty tag gives false.
		/// </summary>
		public bool isCheckMenu(string tag)
		{
			try
			{
				if (tag.Equals(""))
				{
					return false;
				}
				for (int i = 0; i <= countMenu; i++)
				{
					if (pluginMenu[i].Tag.ToUpper().Equals(tag.ToUpper()))
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ArbPlugin844", ex);
			}
			return false;
		}
	}
}
