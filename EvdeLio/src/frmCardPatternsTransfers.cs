/*
 * Card form for transfer patterns, bound through the inherited qry to the TransferPatterns table,
 * with an extra IsShowSuppliers check box. When a pattern is checked, the in and out GUID fields
 * get freshly generated GUIDs, but only if both hold one of the listed preset values, both resolve
 * to a nonzero Type in BillsPatterns, and no TransferOperation row references the pattern.
 */
using QuasaLin;
using System;
using System.Windows.Forms;
using SolveRix;

namespace EvdeLio
{
	public partial class frmCardPatternsTransfers : frmCardPatternsGeneral
	{
		public frmCardPatternsTransfers()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// The guid argument is matched against TransferOperation.TransferPatternsGUID.
		/// </summary>
		public override void checkNewPatterns( string guid )
		{
			if ( !guid.Equals("00000000-0000-0000-0000-000000000000"))
			{
				try
				{
					var sIn = editPatternsInGUID.getText();
					var sOut = editPatternsOutGUID.getText();                   
					if ( "8DC7CE8C-5277-5CD9-B2DD-89FD4D713CF2" == sIn || "8DC7CE8C-527B-5CD9-B2DD-89FD4D713CF2" == sIn )
					{
						if ( "8DC7CE8C-5278-5CD9-B2DD-89FD4D713CF2" == sOut || "8DC7CE8C-527C-5CD9-B2DD-89FD4D713CF2" == sOut )
						{
							if ( !sIn.Equals( "00000000-0000-0000-0000-000000000000")
								&& !sOut.Equals("00000000-0000-0000-0000-000000000000") )
							{
								// The out pattern's Type is looked up first; a zero result from
								// either lookup stops the reset.
								var zOut = con.getValueInt( "BillsPatterns", "Type", "GUID = " 
								                           + ArbDBConvert.quotedGuid( sOut ), 0 );
								if ( zOut != 0)
								{
									var zIn = con.getValueInt( "BillsPatterns", "Type", "GUID = " 
									                          + ArbDBConvert.quotedGuid( sIn ), 0 );
									if ( zIn != 0)
									{
										// Fresh GUIDs are written only when the count of
										// operations for this pattern is zero.
										if ( 0 == con.getCountE( "TransferOperation", "TransferPatternsGUID = " + ArbDBConvert.quotedGuid( guid ) ) )
										{//لايوجد عمليات
											editPatternsInGUID.setText( ArbDBGlobal.newGuid());
											editPatternsOutGUID.setText( ArbDBGlobal.newGuid());
										}
									}
								}
							}
						}
					}
				}
				catch ( Exception e )
				{
					// Failures are logged under this code and not rethrown.
					ArbGlobal.addError( "EvdeLio689", e );
				}
			}
		}
	}
}
