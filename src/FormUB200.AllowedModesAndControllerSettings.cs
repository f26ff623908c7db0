/*
 * Event handlers of the device form that turn each checkbox or radio-button change into BACnet
 * writes to the device held in thisdevice, but only while allowwrite is true. Simple settings
 * write 1 or 0 to the present value of one binary value object, numbered 2 to 7. Mode and display
 * flags first write 1 to binary value 12. They then change one bit of a status word held as a REAL
 * in analog value 20 or 19 through writemaskvalue. The handler passes that bit as the mask and
 * either the same bit or 0 as the new bits. The Hotel handler also switches which of groupBox9 and
 * groupBox10 is enabled.
 */
using System;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

namespace Caldelio
{
    public partial class FormUB200:Form
    {
        /// <summary>
        /// Drives bit 13 (mask 0x2000 = 8192) of analog value 20. Both branches pass the same mask,
        /// and only the second argument differs: 0x2000 when checked, 0 when unchecked. The Auto
        /// and Party handlers below use 0x4000 and 0x8000 on the same object, so each of the three
        /// checkboxes owns a distinct bit.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked from code raises this event as well. With allowwrite false the
            // handler does nothing, so the form can mirror values read from the device without
            // sending them back.
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked == true) 
                {
                    // Binary value 12 gets 1 in both branches. Only the masked write that follows
                    // depends on the checkbox, and it is issued after this one.
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode Present_Value 
                    // The new bits equal the mask, so this is the set case for bit 13. The status
                    // word travels as a REAL (typeof(double)), and every mask used in this file,
                    // up to 0x8000 = 32768, is a whole number that a double holds exactly.
                    writemaskvalue(0x2000, 0x2000, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //96.Heater_Controller_Status  Bit 13: Mode PreAuto
                }
                else
                {
                    // Identical to the checked branch; unchecking still writes 1, not 0, to binary
                    // value 12.
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode Present_Value 
                    // Same mask 0x2000 with new bits 0x0000, the clear case for bit 13.
                    writemaskvalue(0x2000, 0x0000, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //96.Heater_Controller_Status  Bit 13: Mode OFF
                }
            }
        }

        /// <summary>
        /// Same two-step pattern as the handler above, using mask 0x4000 (16384, bit 14) on analog
        /// value 20.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked == true)
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode Present_Value 
                    // Mask and new bits are both 0x4000, the set case for bit 14.
                    writemaskvalue(0x4000, 0x4000, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //96.Heater_Controller_Status  Bit 14: Mode PreAuto
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode Present_Value 
                    // New bits 0 with mask 0x4000 clear bit 14 and leave bits 13 and 15 to their
                    // own handlers.
                    writemaskvalue(0x4000, 0x0000, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //96.Heater_Controller_Status  Bit 14: Mode OFF
                }
            }
        }

        /// <summary>
        /// Same pattern with mask 0x8000 (32768, bit 15), the highest of the three presence bits on
        /// analog value 20.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked == true)
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode Present_Value 
                    // Set case: new bits 0x8000 equal the mask.
                    writemaskvalue(0x8000, 0x8000, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //96.Heater_Controller_Status  Bit 15: Mode Party
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode Present_Value 
                    // Clear case: mask 0x8000 with new bits 0.
                    writemaskvalue(0x8000, 0x0000, 25, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 20), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //96.Heater_Controller_Status  Bit 15: Mode OFF
                }
            }
        }

        /// <summary>
        /// Unlike the other settings handlers, the mapping is inverted: checked writes 0 to binary
        /// value 2 and unchecked writes 1. The branch also picks which panel can be edited,
        /// groupBox9 when checked and groupBox10 otherwise, so after each handled change exactly
        /// one of the two is enabled.
        /// </summary>
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
        {
            // The group box switching sits inside this check too. While allowwrite is false, a
            // change of this radio button leaves groupBox9 and groupBox10 as they were, and the
            // panels can disagree with the button until the next handled change.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
                {
                    // Both branches build the same address, binary value 2 typed as ENUMERATED
                    // over int; only the value written differs.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 2), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //234.Controller_Settings 
                    writevalue(0, address);
                    // The panels are switched after the write call returns, in the same order in
                    // both branches.
                    groupBox9.Enabled = true;
                    groupBox10.Enabled = false;
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 2), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //234.Controller_Settings 
                    writevalue(1, address);
                    groupBox10.Enabled = true;
                    groupBox9.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Checked writes 1 to binary value 3 and unchecked writes 0. The object gets a write every
        /// time the button changes state, whether or not the value on the device differs.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            // Same gate as the other handlers: nothing is written while allowwrite is false.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked == true)
                {
                    // Each branch builds its own address, and both point at binary value 3; they
                    // differ only in the value passed to writevalue.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 3), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //235.Controller_Settings2 
                    writevalue(1, address);
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 3), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //235.Controller_Settings2 
                    writevalue(0, address);
                }
            }
        }

        /// <summary>
        /// Checked writes 1 to binary value 4 and unchecked writes 0, the same scheme as the other
        /// settings radio buttons.
        /// </summary>
        private void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, EventArgs e)
        {
            // Gated by allowwrite like the rest, so programmatic changes to this button send
            // nothing.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ValveExcercise_ON.Checked == true)
                {
                    // Binary value 4 as ENUMERATED over int; checked sends 1.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 4), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //236.Controller_Settings3 
                    writevalue(1, address);
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 4), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //236.Controller_Settings3 
                    writevalue(0, address);
                }
            }
        }

        /// <summary>
        /// Only this button of the pair has a handler, so it raises one event per toggle. The
        /// checked state maps directly to 1 or 0 on binary value 5.
        /// </summary>
        private void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, EventArgs e)
        {
            // No write happens while allowwrite is false, so the checkbox can be set from device
            // data silently.
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Valvepolarity_NO.Checked == true)
                {
                    // Binary value 5 receives 1 here and 0 in the else branch, following Checked
                    // directly.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 5), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //237.Controller_Settings4 
                    writevalue(1, address);
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 5), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //237.Controller_Settings4 
                    writevalue(0, address);
                }
            }
        }

        /// <summary>
        /// Checked writes 1 to binary value 6 and unchecked writes 0.
        /// </summary>
        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Same allowwrite gate; with it false the button changes locally only.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked == true)
                {
                    // Binary value 6 receives 1 when checked; the else branch sends 0 to the same
                    // object.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 6), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //238.Controller_Settings5 
                    writevalue(1, address);
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 6), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //238.Controller_Settings5 
                    writevalue(0, address);
                }
            }
        }

        /// <summary>
        /// Checked writes 1 to binary value 7 and unchecked writes 0.
        /// </summary>
        private void Chb_ControllerSettings_RegulationType_PI_CheckedChanged(object sender, EventArgs e)
        {
            // Same allowwrite gate as every handler in this file.
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_RegulationType_PI.Checked == true)
                {
                    // Binary value 7 receives 1 when checked and 0 otherwise.
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 7), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //239.Controller_Settings6 
                    writevalue(1, address);
                }
                else
                {
                    BacnetFullAddress address = new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 7), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1);                                                     //239.Controller_Settings6 
                    writevalue(0, address);
                }
            }
        }

        /// <summary>
        /// From here on the bits go to a different status word, analog value 19, with 24 as the
        /// third argument instead of 25. Bit 0 (mask 1) holds heating only. As in the presence
        /// handlers, the mode object gets 1 before the bit changes.
        /// </summary>
        private void Chb_ControllerSettings_HeatOnly_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_HeatOnly_Enable.Checked == true)
                {
                    // Binary value 12 gets 1 in both branches here too, so unchecking does not
                    // write 0 to it.
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));           //244.Presence_Mode 
                    // Checked passes new bits equal to the mask, 1, so bit 0 of analog value 19 is
                    // set. The else branch passes 0 with the same mask to clear it.
                    writemaskvalue(1, 1, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status Bit 0: Mode Heating Only
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    writemaskvalue(1, 0, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status Bit 0: Mode Heating Only
                }
            }
        }

        /// <summary>
        /// Bit 1 (mask 2) of analog value 19. Heat-only and cool-only are separate bits driven by
        /// separate checkboxes, and neither handler changes the other checkbox or the other bit.
        /// </summary>
        private void Chb_ControllerSettings_CoolOnly_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_CoolOnly_Enable.Checked == true)
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Set case for bit 1: mask 2, new bits 2.
                    writemaskvalue(2, 2, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit 1: Mode Cooling Only
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Clear case for bit 1: mask 2, new bits 0.
                    writemaskvalue(2, 0, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit 1: Mode Cooling Only
                }
            }
        }

        /// <summary>
        /// Mask 4 is bit 2 of analog value 19. The three display handlers use masks 4, 8 and 16,
        /// bits 2 to 4, each doubling the previous, so they never overlap each other or bits 0 and
        /// 1.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Showmode_Temp.Checked == true)
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Set case: mask 4 and new bits 4.
                    writemaskvalue(4, 4, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit2: Temparature 
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Clear case: mask 4 with new bits 0.
                    writemaskvalue(4, 0, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit2: Temparature
                }
            }
        }

        /// <summary>
        /// Mask 8 is bit 3 of analog value 19, following the same two-step write as the handlers
        /// above.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Showmode_OutTemp.Checked == true)
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Set case: mask 8 with new bits 8.
                    writemaskvalue(8, 8, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit3: outside temp 
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Clear case: mask 8 with new bits 0.
                    writemaskvalue(8, 0, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit3: outside temp
                }
            }
        }

        /// <summary>
        /// Mask 16 is bit 4, the highest bit of analog value 19 written in this file. Checked
        /// passes 16 as the new bits and unchecked passes 0.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_Showmode_Time.Checked == true)
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // Worked example: mask 16 and new bits 16 set bit 4. Bits 0 to 3 fall outside
                    // the mask, so this call does not target them.
                    writemaskvalue(16, 16, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit4: Time
                }
                else
                {
                    writevalue(1, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_BINARY_VALUE, 12), BacnetProperty.PRESENT_VALUE, BacnetValueType.ENUMERATED, typeof(int), -1));            //244.Presence_Mode
                    // The same mask with new bits 0 clears bit 4 only.
                    writemaskvalue(16, 0, 24, new BacnetFullAddress(thisdevice, Helpers.GetObjectId(BacnetObject.OBJECT_ANALOG_VALUE, 19), BacnetProperty.PRESENT_VALUE, BacnetValueType.REAL, typeof(double), -1));         //95.Controller_Status  Bit4: Time
                }
            }
        }
    }
}
