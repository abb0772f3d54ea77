/*
 * Shows a read-only five-column materials grid with quantity and total boxes beneath it;
 * resizeGrid splits the grid's width into seven equal units, three for the name column and one for
 * each other column.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace BelmeTix
{
    public partial class FormListMats : ArbPluginForm
    {
        /// <summary>
        /// These positions follow the order in which InitializeComponent adds the columns to the
        /// grid.
        /// </summary>
        private const int IndexColName = 0;
        private const int IndexColUnity = 1;
        private const int IndexColQty = 2;
        private const int IndexColPrice = 3;
        private const int IndexColTotal = 4;

        public string billGUID;

        public FormListMats()
        {
            InitializeComponent();
        }


        public void reloadGrid()
        {
            try
            {
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix760", exception);
            }
        }

        public void resizeGrid(bool isBorder)
        {
            try
            {
                //  расчет ширины столбцов
                int clientWidth = gridItems.Width - gridItems.RowHeadersWidth;
                // Seven units: three for the name and one for each of the four others. For
                // example, 385 minus 25 row-header pixels is 360, and 360/7 = 51, so the name gets
                // 153 and the others 51 each, leaving 3 pixels unused.
                const int countColumn = 7;
                int widthColumn = clientWidth / countColumn;
                clmName.Width = widthColumn * 3;
                clmQty.Width = widthColumn * 1;
                clmPrice.Width = widthColumn * 1;
                clmTotal.Width = widthColumn * 1;
                clmUnity.Width = widthColumn * 1;
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix711", exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
