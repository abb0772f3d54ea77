/*
 * Supplies display captions and card bitmaps that change with the point-of-sale mode reported by
 * the main form. Table methods test hotel mode, then saloon mode, and fall back to table wording.
 * Catalog methods test sales mode first, then hotels, then saloon, and fall back to waiter
 * wording. Because the tests run in that order, the earlier mode wins when several flags are true.
 * Every method queries ArbGlobal.frmMain on each call, so it must be set before any caption is
 * requested.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using SolveRix;

using QuasaLin;
using System.Drawing;

namespace DorleVel
{
    public class ArbPluginRename
    {
        /// <summary>
        /// Distribution mode swaps in the distributor caption; every other mode gets the invoice
        /// editor caption.
        /// </summary>
        public static string getTextShowInvoiceEditor()
        {
            if (ArbGlobal.frmMain.isActiveDistribution())
                return "Show Distributor";
            return "Show Invoice Editor";
        }

        /// <summary>
        /// Base noun for the seating unit: hotel mode gives "Room", saloon mode "Ticket", and any
        /// other mode "Table".
        /// </summary>
        public static string getTextTable()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Room";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Ticket";
            }
            return "Table";
        }

        public static string getTextShowTable()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Show Room";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Show Ticket";
            }
            return "Show table";
        }

        public static string getTextRestaurant()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Hotels";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Saloon";
            }
            return "Restaurant";
        }

        public static string getTextTablesMap()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Rooms Map";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Ticket Map";
            }
            return "Tables Map";
        }

        public static string getTextTablesReport()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Rooms Report";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Ticket Report";
            }
            return "Tables Report";
        }

        public static string getTextBasicTable()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Basic room";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Basic ticket";
            }
            return "Basic table";
        }

        public static string getTextSecondTable()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Second room";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Second ticket";
            }
            return "Second table";
        }

        public static string getTextMergingTables()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Merge the rooms";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Merge the ticket";
            }
            return "Merging tables";
        }

        public static string getTextTablesCard()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Rooms card";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Ticket card";
            }
            return "Tables card";
        }

        /// <summary>
        /// Hotel mode and the fallback both give the waiter caption, so only sales and saloon modes
        /// differ from restaurant wording; the other catalog methods below follow the same pattern.
        /// </summary>
        public static string getTextCatalogCard()
        {
            if (ArbGlobal.frmMain.isPosSales())
            {
                return "Catalog card";
            }
            else if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Waiters card";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Barbers card";
            }
            return "Waiters card";
        }

        /// <summary>
        /// Reservation caption follows the same room, ticket, table choice as getTextTable.
        /// </summary>
        public static string getTextReservationTables()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Reservation of rooms";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Reservation of ticket";
            }
            return "Reservation of tables";
        }

        public static string getTextCatalogReport()
        {
            if (ArbGlobal.frmMain.isPosSales())
            {
                return "Catalog Report";
            }
            else if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Waiters Report";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Barber Report";
            }
            return "Waiters Report";
        }

        public static string getTextCatalog()
        {
            if (ArbGlobal.frmMain.isPosSales())
            {
                return "Catalog";
            }
            else if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Waiter";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Barber";
            }
            return "Waiter";
        }

        public static string getTextViewInCatalog()
        {
            if (ArbGlobal.frmMain.isPosSales())
            {
                return "View in Catalog";
            }
            else if (ArbGlobal.frmMain.isPosHotels())
            {
                return "View in Waiter";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "View in Barber";
            }
            return "View in Waiter";
        }

        public static string getTextShowCatalog()
        {
            if (ArbGlobal.frmMain.isPosSales())
            {
                return "Show Catalog";
            }
            else if (ArbGlobal.frmMain.isPosHotels())
            {
                return "Show Waiter";
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return "Show Barber";
            }
            return "Show Waiter";
        }

        /// <summary>
        /// Picks the card image from ArbResources with the same hotel, saloon, table order as the
        /// captions.
        /// </summary>
        public static System.Drawing.Bitmap getCardTablesBitmap()
        {
            if (ArbGlobal.frmMain.isPosHotels())
            {
                return ArbResources.getCardRoom();
            }
            else if (ArbGlobal.frmMain.isPosSaloon())
            {
                return ArbResources.getCardTicket();
            }
            return ArbResources.getCardTables();
        }

        /// <summary>
        /// Unlike the catalog captions, only restaurant mode is tested here: it gets the waiter
        /// card, and every other mode, including hotels and saloon, gets the catalog card.
        /// </summary>
        public static System.Drawing.Bitmap getCardCatalogBitmap()
        {
            if (ArbGlobal.frmMain.isPosRestaurant())
            {
                return ArbResources.getCardWaiter();
            }
            return ArbResources.getCardCatalog();
        }
    }
}
