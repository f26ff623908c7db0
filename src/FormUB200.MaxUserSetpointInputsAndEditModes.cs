/*
 * Event handlers on the form that send user edits to a BACnet device. A temperature text box is
 * checked and written to analog value 15 when Return is pressed, or when focus leaves it while
 * valuechanged is set. The value is then read back and shown, and the text saved on Enter is put
 * back when input is rejected. Four combo boxes map fixed captions to 0 or 1 on binary values 8 to
 * 11. Seven check boxes each write 1 to binary value 12 and pass their own bit value to
 * writemaskvalue for analog value 20, and every combo and check box handler does nothing while
 * allowwrite is false.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio
{
	public partial class FormUB200 : Form
	{
		
		/// <summary>
		/// Only Return does anything; other keys pass through the empty try and leave valuechanged
		/// as it is, so a later Leave still writes.
		/// </summary>
		private void TbMaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					
					if ((System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99)^(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= -200))
					{
					// Targets the present value of analog value 15 as a REAL carried in a double;
					// the same address is used for the write and for the read-back.
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 15), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
					writevalue(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text), address);
					// The slot index 20 given to readvalue is the index read from READDATA on the
					// next line, and "{0:F2}" gives two decimals, so 21.5 is shown as "21.50".
					readvalue(20, address, "{0:F2}");
					// The box shows what the device reports after the write, not the text the user
					// typed.
					Tb_Temperature_MaxUserSettingsTemp.Text = READDATA[20];
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						MessageBox.Show(message, caption, buttons);
						// Rejected input is replaced by the text captured when the box got focus.
						Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
					}
					

				}
				
			}
			catch(Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				MessageBox.Show(message, caption, buttons);
    		Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
			}
			// This is cleared only on Return, so a Leave that follows a Return skips a second
			// write.
			if (e.KeyCode == Keys.Return)
			{
				valuechanged = false;
			}
		}

		
		/// <summary>
		/// Leave repeats the Return path but only when valuechanged is true, so leaving without an
		/// edit, or right after Return cleared the flag, sends nothing.
		/// </summary>
		private void TbMaxUserSettingsTemp_Leave(object sender, EventArgs e)
		{
			if (valuechanged) {
				try
			{
				
					if ((System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99)^(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= -200))
					{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 15), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1);
					writevalue(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text), address);
					readvalue(20, address, "{0:F2}");
					Tb_Temperature_MaxUserSettingsTemp.Text = READDATA[20];
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						MessageBox.Show(message, caption, buttons);
						Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
					}
					
			
			}
			
			catch(Exception)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				MessageBox.Show(message, caption, buttons);
    		Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
				
			}
			}
			// Cleared on every Leave, whether the write succeeded, was rejected or threw, so the
			// next focus cycle starts clean.
			valuechanged = false;
		}
				
		
		/// <summary>
		/// Saves the current text so a rejected entry in KeyDown or Leave can be undone.
		/// </summary>
		private void TbMaxUserSettingsTemp_Enter(object sender, EventArgs e)
		{
			lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
		}
		
		/// <summary>
		/// Selection changes fire whether made by the user or by code; while allowwrite is false
		/// nothing is sent.
		/// </summary>
		private void CbInputsDI1regulationDI1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				// The two tests are independent and compare exact captions, so any other text,
				// including an empty one, writes nothing. "Regulation enable" sends 1 to binary
				// value 8 and "Regulation disable" sends 0.
				if (CbInputsDI1regulationDI1.Text  == "Regulation enable")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 8), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(1, address);
				}
				if (CbInputsDI1regulationDI1.Text  == "Regulation disable")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 8), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(0, address);
				}
			}
			
		}
		
		
		/// <summary>
		/// Same mapping as the DI1 handler, but on binary value 9.
		/// </summary>
		private void CbInputsDI1regulationDI2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsDI1regulationDI2.Text  == "Regulation enable")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 9), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(1, address);
				}
				if (CbInputsDI1regulationDI2.Text  == "Regulation disable")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 9), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(0, address);
				}
			}
		}
		
		


		/// <summary>
		/// Here "Normally close" maps to 0 and "Normally open" maps to 1 on binary value 10. The
		/// DI2 handler uses the same mapping on binary value 11.
		/// </summary>
		private void CbInputsNormalStateDI1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsNormalStateDI1.Text  == "Normally close")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 10), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(0, address);
				}
				if (CbInputsNormalStateDI1.Text  == "Normally open")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 10), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(1, address);
				}
			}
		}

			
		/// <summary>
		/// Same caption-to-value mapping as the DI1 normal-state handler, written to binary value
		/// 11.
		/// </summary>
		private void CbInputsNormalStateDI2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbInputsNormalStateDI2.Text  == "Normally close")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 11), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(0, address);
				}
				if (CbInputsNormalStateDI2.Text  == "Normally open")
				{
					BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 11), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);
					writevalue(1, address);
				}
			}
		}
		
			

		/// <summary>
		/// Both branches first write 1 to binary value 12; only the second argument to
		/// writemaskvalue differs with the check state. Each of the seven check boxes uses its own
		/// single bit value: 1, 2, 4, 8, 16, 32 and 64. When a box is checked it passes that bit as
		/// both the first and second argument, for example (2, 2); when it is cleared it passes the
		/// bit and 0, for example (2, 0).
		/// </summary>
		private void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_TempCorrection.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					// The order is binary value 12 first, then writemaskvalue on the present value
					// of analog value 20, with the same fixed 25 used by every check box.
					writemaskvalue(1, 1, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(1, 0, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}
		
		/// <summary>
		/// Uses bit value 2, with the same binary value 12 write and the same analog value 20
		/// target as the other check boxes.
		/// </summary>
		private void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_DayTemp.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(2, 2, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(2, 0, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}
		
		/// <summary>
		/// Uses bit value 4.
		/// </summary>
		private void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_NightTemp.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(4, 4, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(4, 0, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}

			
		/// <summary>
		/// Uses bit value 8.
		/// </summary>
		private void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_DepressTemp.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(8, 8, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(8,0 , 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}
		
		/// <summary>
		/// Uses bit value 16.
		/// </summary>
		private void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_CoolingDayTemp.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(16, 16, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(16, 0, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}

			
		/// <summary>
		/// Uses bit value 32.
		/// </summary>
		private void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_CoolingNightTemp.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(32, 32, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(32, 0, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}
		
		/// <summary>
		/// Uses bit value 64, the highest of the seven; no two check boxes share a bit value.
		/// </summary>
		private void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_CoolingDepressTemp.Checked)
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(64, 64, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
				else
				{
					writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));
					writemaskvalue(64, 0, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));	
				}
			}
		}
		

		
	}
}
