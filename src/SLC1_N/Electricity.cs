/*
 * Edits and transfers test parameters for four machines, each reached through one of Form1.f1's
 * LL28CH1client to LL28CH4client objects. Values typed on the form are saved to config.json under
 * keys built from the machine number and a parameter-set number. They are reloaded whenever either
 * combo box changes, and BtnUpload_Click sends them to the selected machine as one block of
 * registers. BtnRead_Click fills the same boxes back from that client. Other settings (barcode
 * lengths, per-channel scan switches, continuous testing) are pushed into Form1.f1 or raised
 * through Signal_PLC_WriteCoil, and are saved to config.json at once. Electricity_Load sets the
 * combo indexes that the upload, read and buzzer handlers depend on.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SLC1_N
{
    public partial class Electricity : Form
    {
        public Electricity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signature for Signal_PLC_WriteCoil: msg carries the number passed by a scan checkbox
        /// (600 to 603) and mode its checked state.
        /// </summary>
        public delegate void MySignalHandler(int msg, bool mode);

        /// <summary>
        /// Raised only by the four scan checkboxes; it is null until a subscriber attaches, hence
        /// the ?.Invoke calls, and it is cleared again when the form closes.
        /// </summary>
        public event MySignalHandler Signal_PLC_WriteCoil;

        /// <summary>
        /// Restores the form from config.json and locks fields according to the role string in
        /// Form1.f1.User. "操作员" loses almost every parameter box, the buzzer and the save button.
        /// "工程师" loses the units, the four times and the fill and leak limits, but keeps the
        /// delays, the volume, the balance limits and saving. Any role other than "厂商" also has the
        /// balance-limit boxes and their labels hidden.
        /// </summary>
        private void Electricity_Load(object sender, EventArgs e)
        {
            label90.Visible = false;
            tb_RelieveDelay.Visible = false;
            label104.Visible = false;
            // Setting these indexes raises MachineNum_SelectedIndexChanged and
            // ParaNum_SelectedIndexChanged, each of which reloads from config.json; the explicit
            // call below then loads set 1 of machine 1 once both combos hold a value.
            cb_MachineNum.SelectedIndex = 0;
            cb_ParaNum.SelectedIndex = 0;
            ReadParametersJson("1", "1");
            if (Form1.f1.User == "操作员")
            {
                chk_ChkBee.Enabled = false;
                chk_CH1CHKVacuum.Enabled = false;
                chk_CH2CHKVacuum.Enabled = false;
                bt_BtnKeep.Enabled = false;
                tb_FullTime.Enabled = false;
                tb_BalanTime.Enabled = false;
                tb_TestTime1.Enabled = false;
                tb_ExhaustTime.Enabled = false;
                tb_DelayTime1.Enabled = false;
                tb_DelayTime2.Enabled = false;
                tb_RelieveDelay.Enabled = false;
                tb_Evolume.Enabled = false;
                tb_FPtoplimit.Enabled = false;
                tb_FPlowlimit.Enabled = false;
                tb_BalanPreMax.Enabled = false;
                tb_BalanPreMin.Enabled = false;
                tb_Leaktoplimit.Enabled = false;
                tb_Leaklowlimit.Enabled = false;
                cb_PUnit.Enabled = false;
                cb_LUnit.Enabled = false;
            }
            //// 工程师
            if (Form1.f1.User == "工程师")
            {
                cb_PUnit.Enabled = false;
                cb_LUnit.Enabled = false;
                tb_FullTime.Enabled = false;
                tb_BalanTime.Enabled = false;
                tb_TestTime1.Enabled = false;
                tb_ExhaustTime.Enabled = false;
                tb_FPlowlimit.Enabled = false;
                tb_FPtoplimit.Enabled = false;
                tb_Leaktoplimit.Enabled = false;
                tb_Leaklowlimit.Enabled = false;
            }
            //// 厂商
            if (Form1.f1.User != "厂商")
            {
                label111.Visible = false;
                label112.Visible = false;
                label117.Visible = false;
                tb_BalanPreMax.Visible = false;
                tb_BalanPreMin.Visible = false;
                label116.Visible = false;
            }

            // Defaults when a key is missing: a code length of "9", every scan channel on, and
            // continuous testing on with a count of 1.
            JsonConfig read_config = new JsonConfig("config.json");

            tb_code1len.Text = read_config.GetValue<string>("CodeLength1", "9");
            tb_code2len.Text = read_config.GetValue<string>("CodeLength2", "9");
            tb_code3len.Text = read_config.GetValue<string>("CodeLength3", "9");
            tb_code4len.Text = read_config.GetValue<string>("CodeLength4", "9");

            // Assigning a value that differs from the current state raises the matching
            // CheckedChanged handler, which raises Signal_PLC_WriteCoil and writes the same value
            // straight back to config.json.
            chk_ch1saoma.Checked = read_config.GetValue<bool>("chk_ch1saoma", true);
            chk_ch2saoma.Checked = read_config.GetValue<bool>("chk_ch2saoma", true);
            chk_ch3saoma.Checked = read_config.GetValue<bool>("chk_ch3saoma", true);
            chk_ch4saoma.Checked = read_config.GetValue<bool>("chk_ch4saoma", true);

            // A true value raises chk_ContinueTest_CheckedChanged, so Form1.f1.m_ContinueTest is
            // also set during load; the next line repeats that handler's Enabled rule for a false
            // value, where no event fires.
            chk_ContinueTest.Checked = read_config.GetValue<bool>("chk_ContinueTest", true);
            tb_ContinueTestCount.Enabled = chk_ContinueTest.Checked;
            // The count is read as an int, the same type tb_ContinueTestCount_TextChanged stores.
            tb_ContinueTestCount.Text = read_config.GetValue<int>("tb_ContinueTestCount", 1).ToString();

        }

        /// <summary>
        /// Checks that no field is empty, then packs the values into 23 register values and writes
        /// them from address 1006 to the machine picked in cb_MachineNum. The button stays disabled
        /// while this runs and is re-enabled on both the normal and the exception path. Parse
        /// errors from float.Parse, double.Parse or Convert.ToInt32 land in the catch, which shows
        /// the message and logs it.
        /// </summary>
        private void BtnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                bt_BtnUpload.Enabled = false;
                // Forced to "0" before the empty check, so the hidden relieve-delay box never
                // stops an upload and always sends 0.
                tb_RelieveDelay.Text = "0";
                // Only emptiness is tested here; text that is not a number passes this check and
                // fails later, during parsing.
                if (tb_FullTime.Text == "" || tb_BalanTime.Text == "" || tb_TestTime1.Text == ""
                    || tb_ExhaustTime.Text == "" || tb_DelayTime1.Text == "" || tb_DelayTime2.Text == ""
                    || tb_RelieveDelay.Text == "" || tb_Evolume.Text == "" || cb_LUnit.Text == ""
                    || cb_PUnit.Text == ""
                    || tb_FPtoplimit.Text == "" || tb_FPlowlimit.Text == "" || tb_BalanPreMax.Text == ""
                    || tb_BalanPreMin.Text == "" || tb_Leaktoplimit.Text == "" || tb_Leaklowlimit.Text == "")
                {
                    MessageBox.Show("输入参数格式不对");
                }
                else
                {
                    // Each float limit takes two registers through Fun_SplitBytes, low word first.
                    int[] CHKP1 = Fun_SplitBytes(float.Parse(tb_FPtoplimit.Text));
                    int[] CHKP2 = Fun_SplitBytes(float.Parse(tb_FPlowlimit.Text));
                    int[] CHKP3 = Fun_SplitBytes(float.Parse(tb_BalanPreMax.Text));
                    int[] CHKP4 = Fun_SplitBytes(float.Parse(tb_BalanPreMin.Text));
                    int[] CHKP5 = Fun_SplitBytes(float.Parse(tb_Leaktoplimit.Text));
                    int[] CHKP6 = Fun_SplitBytes(float.Parse(tb_Leaklowlimit.Text));
                    int[] CHKP7 = Fun_SplitBytes(float.Parse(tb_Evolume.Text));

                    // Offsets from 1006: 0 to 3 hold the fill, balance, test and exhaust times
                    // multiplied by 10 (2.5 becomes 25). 4 to 6 hold the relieve delay and the two
                    // delays, which Convert.ToInt32 accepts only as whole numbers, so "1.5" ends
                    // in the catch. 7 to 20 hold the seven floats: fill top, fill low, balance
                    // max, balance min, leak top, leak low, volume. 21 and 22 hold the pressure
                    // and leak unit indexes.
                    int[] paraRegisters =
                    {
                            Convert.ToInt32(double.Parse(tb_FullTime.Text) * 10), Convert.ToInt32(double.Parse(tb_BalanTime.Text) * 10),Convert.ToInt32(double.Parse(tb_TestTime1.Text) * 10),
                            Convert.ToInt32(double.Parse(tb_ExhaustTime.Text) * 10), Convert.ToInt32(tb_RelieveDelay.Text), Convert.ToInt32(tb_DelayTime1.Text), Convert.ToInt32(tb_DelayTime2.Text),
                            CHKP1[0],CHKP1[1],CHKP2[0],CHKP2[1], CHKP3[0],CHKP3[1],CHKP4[0],CHKP4[1],
                            CHKP5[0],CHKP5[1],  CHKP6[0],  CHKP6[1],  CHKP7[0],  CHKP7[1],  cb_PUnit.SelectedIndex,
                            cb_LUnit.SelectedIndex
                    };
                    // SelectedIndex 0 to 3 picks client 1 to 4; with nothing selected (-1) the
                    // default case is taken and nothing is written.
                    switch (cb_MachineNum.SelectedIndex)
                    {
                        case 0:
                            {
                                Form1.f1.LL28CH1client.writeRegisters(1006, paraRegisters);
                            }

                            break;
                        case 1:
                            {
                                Form1.f1.LL28CH2client.writeRegisters(1006, paraRegisters);
                            }

                            break;
                        case 2:
                            {
                                Form1.f1.LL28CH3client.writeRegisters(1006, paraRegisters);
                            }
                            break;
                        case 3:
                            {
                                Form1.f1.LL28CH4client.writeRegisters(1006, paraRegisters);
                            }
                            break;
                        default:
                            break;
                    }
                }

                bt_BtnUpload.Enabled = true;
            }
            catch (Exception ex)
            {
                bt_BtnUpload.Enabled = true;
                MessageBox.Show(ex.Message);
                mxlLog.Instance.Error($"参数界面上传异常,行号{ex.StackTrace} ", ex);
            }
        }

        /// <summary>
        /// Splits a float into two 16-bit words taken from its IEEE 754 bytes, in the order
        /// BitConverter gives them on this machine; on little-endian hardware element 0 is the low
        /// word. For 1.0f the bytes are 00 00 80 3F, which gives { 0, 16256 }.
        /// </summary>
        public int[] Fun_SplitBytes(float value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            ushort low = BitConverter.ToUInt16(bytes, 0);
            ushort high = BitConverter.ToUInt16(bytes, 2);
            return new int[] { low, high };
        }

        /// <summary>
        /// Fills the parameter boxes from the selected machine's client. The four times are divided
        /// by 10, the inverse of the upload scaling (25 shows as 2.5), and the delays are shown as
        /// stored. Each float comes through readFloat at the first of its two indexes, and the unit
        /// values select combo entries by index. The machine is matched on cb_MachineNum.Text, so
        /// with no selection nothing is read. A changed chk_ChkBee state raises
        /// chk_ChkBee_CheckedChanged, which writes coil "4" back to the same machine.
        /// </summary>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (cb_MachineNum.Text == "1")
                {
                    {
                        // ArrRegister indexes here are the upload addresses less 1000: the fill
                        // time written at 1006 is read from index 6.
                        tb_FullTime.Text = (Form1.f1.LL28CH1client.ArrRegister[6] / 10.0).ToString();
                        tb_BalanTime.Text = (Form1.f1.LL28CH1client.ArrRegister[7] / 10.0).ToString();
                        tb_TestTime1.Text = (Form1.f1.LL28CH1client.ArrRegister[8] / 10.0).ToString();
                        tb_ExhaustTime.Text = (Form1.f1.LL28CH1client.ArrRegister[9] / 10.0).ToString();
                        tb_DelayTime1.Text = Form1.f1.LL28CH1client.ArrRegister[11].ToString();
                        tb_DelayTime2.Text = Form1.f1.LL28CH1client.ArrRegister[12].ToString();
                        // readFloat(25) spans the two words written at offsets 19 and 20 of the
                        // upload block, the equivalent volume.
                        tb_Evolume.Text = Form1.f1.LL28CH1client.readFloat(25);
                        tb_FPtoplimit.Text = Form1.f1.LL28CH1client.readFloat(13);
                        tb_FPlowlimit.Text = Form1.f1.LL28CH1client.readFloat(15);
                        cb_PUnit.SelectedIndex = Form1.f1.LL28CH1client.ArrRegister[27];
                        cb_LUnit.SelectedIndex = Form1.f1.LL28CH1client.ArrRegister[28];
                        tb_BalanPreMax.Text = Form1.f1.LL28CH1client.readFloat(17);
                        tb_BalanPreMin.Text = Form1.f1.LL28CH1client.readFloat(19);
                        tb_Leaktoplimit.Text = Form1.f1.LL28CH1client.readFloat(21);
                        tb_Leaklowlimit.Text = Form1.f1.LL28CH1client.readFloat(23);
                        // Coil 4 is the same coil that chk_ChkBee_CheckedChanged writes.
                        chk_ChkBee.Checked = Form1.f1.LL28CH1client.ArrCoil[4];
                    }
                }

                if (cb_MachineNum.Text == "2")
                {
                    {
                        tb_FullTime.Text = (Form1.f1.LL28CH2client.ArrRegister[6] / 10.0).ToString();
                        tb_BalanTime.Text = (Form1.f1.LL28CH2client.ArrRegister[7] / 10.0).ToString();
                        tb_TestTime1.Text = (Form1.f1.LL28CH2client.ArrRegister[8] / 10.0).ToString();
                        tb_ExhaustTime.Text = (Form1.f1.LL28CH2client.ArrRegister[9] / 10.0).ToString();
                        tb_DelayTime1.Text = Form1.f1.LL28CH2client.ArrRegister[11].ToString();
                        tb_DelayTime2.Text = Form1.f1.LL28CH2client.ArrRegister[12].ToString();
                        tb_Evolume.Text = Form1.f1.LL28CH2client.readFloat(25);
                        tb_FPtoplimit.Text = Form1.f1.LL28CH2client.readFloat(13);
                        tb_FPlowlimit.Text = Form1.f1.LL28CH2client.readFloat(15);
                        cb_PUnit.SelectedIndex = Form1.f1.LL28CH2client.ArrRegister[27];
                        cb_LUnit.SelectedIndex = Form1.f1.LL28CH2client.ArrRegister[28];
                        tb_BalanPreMax.Text = Form1.f1.LL28CH2client.readFloat(17);
                        tb_BalanPreMin.Text = Form1.f1.LL28CH2client.readFloat(19);
                        tb_Leaktoplimit.Text = Form1.f1.LL28CH2client.readFloat(21);
                        tb_Leaklowlimit.Text = Form1.f1.LL28CH2client.readFloat(23);
                        chk_ChkBee.Checked = Form1.f1.LL28CH2client.ArrCoil[4];
                    }
                }

                if (cb_MachineNum.Text == "3")
                {
                    {
                        tb_FullTime.Text = (Form1.f1.LL28CH3client.ArrRegister[6] / 10.0).ToString();
                        tb_BalanTime.Text = (Form1.f1.LL28CH3client.ArrRegister[7] / 10.0).ToString();
                        tb_TestTime1.Text = (Form1.f1.LL28CH3client.ArrRegister[8] / 10.0).ToString();
                        tb_ExhaustTime.Text = (Form1.f1.LL28CH3client.ArrRegister[9] / 10.0).ToString();
                        tb_DelayTime1.Text = Form1.f1.LL28CH3client.ArrRegister[11].ToString();
                        tb_DelayTime2.Text = Form1.f1.LL28CH3client.ArrRegister[12].ToString();
                        tb_Evolume.Text = Form1.f1.LL28CH3client.readFloat(25);
                        tb_FPtoplimit.Text = Form1.f1.LL28CH3client.readFloat(13);
                        tb_FPlowlimit.Text = Form1.f1.LL28CH3client.readFloat(15);
                        cb_PUnit.SelectedIndex = Form1.f1.LL28CH3client.ArrRegister[27];
                        cb_LUnit.SelectedIndex = Form1.f1.LL28CH3client.ArrRegister[28];
                        tb_BalanPreMax.Text = Form1.f1.LL28CH3client.readFloat(17);
                        tb_BalanPreMin.Text = Form1.f1.LL28CH3client.readFloat(19);
                        tb_Leaktoplimit.Text = Form1.f1.LL28CH3client.readFloat(21);
                        tb_Leaklowlimit.Text = Form1.f1.LL28CH3client.readFloat(23);
                        chk_ChkBee.Checked = Form1.f1.LL28CH3client.ArrCoil[4];
                    }
                }

                if (cb_MachineNum.Text == "4")
                {
                    {
                        tb_FullTime.Text = (Form1.f1.LL28CH4client.ArrRegister[6] / 10.0).ToString();
                        tb_BalanTime.Text = (Form1.f1.LL28CH4client.ArrRegister[7] / 10.0).ToString();
                        tb_TestTime1.Text = (Form1.f1.LL28CH4client.ArrRegister[8] / 10.0).ToString();
                        tb_ExhaustTime.Text = (Form1.f1.LL28CH4client.ArrRegister[9] / 10.0).ToString();
                        tb_DelayTime1.Text = Form1.f1.LL28CH4client.ArrRegister[11].ToString();
                        tb_DelayTime2.Text = Form1.f1.LL28CH4client.ArrRegister[12].ToString();
                        tb_Evolume.Text = Form1.f1.LL28CH4client.readFloat(25);
                        tb_FPtoplimit.Text = Form1.f1.LL28CH4client.readFloat(13);
                        tb_FPlowlimit.Text = Form1.f1.LL28CH4client.readFloat(15);
                        cb_PUnit.SelectedIndex = Form1.f1.LL28CH4client.ArrRegister[27];
                        cb_LUnit.SelectedIndex = Form1.f1.LL28CH4client.ArrRegister[28];
                        tb_BalanPreMax.Text = Form1.f1.LL28CH4client.readFloat(17);
                        tb_BalanPreMin.Text = Form1.f1.LL28CH4client.readFloat(19);
                        tb_Leaktoplimit.Text = Form1.f1.LL28CH4client.readFloat(21);
                        tb_Leaklowlimit.Text = Form1.f1.LL28CH4client.readFloat(23);
                        chk_ChkBee.Checked = Form1.f1.LL28CH4client.ArrCoil[4];
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                mxlLog.Instance.Error($"参数界面读取异常,行号{ex.StackTrace} ", ex);
            }
        }

        /// <summary>
        /// Saves the boxes as set cb_ParaNum of machine cb_MachineNum in config.json only; nothing
        /// is sent to the machine.
        /// </summary>
        private void BtnKeep_Click(object sender, EventArgs e)
        {
            SetParametersJson(cb_MachineNum.Text, cb_ParaNum.Text);

        }

        /// <summary>
        /// Writes one key per field, named machine + field + set number, so machine "2", set "3"
        /// stores the fill time under "2fulltime3". With machines 1 to 4 and sets 1 to 10, no two
        /// sets share a key. Units are stored as combo indexes and the buzzer as a bool; everything
        /// else is stored as raw box text, with no parsing.
        /// </summary>
        private void SetParametersJson(string CH, string i)
        {
            JsonConfig CJ = new JsonConfig("config.json");
            CJ.SetValue(CH + "params_number" + i, cb_ParaNum.Text);
            CJ.SetValue(CH + "paraname" + i, tb_ParaName.Text);
            CJ.SetValue(CH + "fulltime" + i, tb_FullTime.Text);
            CJ.SetValue(CH + "balantime" + i, tb_BalanTime.Text);
            CJ.SetValue(CH + "testtime1" + i, tb_TestTime1.Text);
            CJ.SetValue(CH + "exhausttime" + i, tb_ExhaustTime.Text);
            CJ.SetValue(CH + "delaytime1" + i, tb_DelayTime1.Text);
            CJ.SetValue(CH + "delaytime2" + i, tb_DelayTime2.Text);
            CJ.SetValue(CH + "relievedelay" + i, tb_RelieveDelay.Text);
            CJ.SetValue(CH + "evolume" + i, tb_Evolume.Text);
            CJ.SetValue(CH + "fptoplimit" + i, tb_FPtoplimit.Text);
            CJ.SetValue(CH + "fplowlimit" + i, tb_FPlowlimit.Text);
            CJ.SetValue(CH + "balanpremax" + i, tb_BalanPreMax.Text);
            CJ.SetValue(CH + "balanpremin" + i, tb_BalanPreMin.Text);
            CJ.SetValue(CH + "leaktoplimit" + i, tb_Leaktoplimit.Text);
            CJ.SetValue(CH + "leaklowlimit" + i, tb_Leaklowlimit.Text);
            CJ.SetValue(CH + "punit" + i, cb_PUnit.SelectedIndex);
            CJ.SetValue(CH + "lunit" + i, cb_LUnit.SelectedIndex);
            CJ.SetValue(CH + "bee" + i, chk_ChkBee.Checked);
        }

        /// <summary>
        /// Reads back the keys SetParametersJson writes, except params_number. A key that was never
        /// saved falls back to "0" for text, to index 1 ("KPa" in both unit lists) for the units,
        /// and to false for the buzzer. Changing the unit indexes updates the unit labels through
        /// the TextChanged handlers, and a changed buzzer state writes coil "4" through
        /// chk_ChkBee_CheckedChanged.
        /// </summary>
        private void ReadParametersJson(string CH, string i)
        {
            JsonConfig CJ = new JsonConfig("config.json");
            tb_ParaName.Text = CJ.GetValue<string>(CH + "paraname" + i, "0");
            tb_FullTime.Text = CJ.GetValue<string>(CH + "fulltime" + i, "0");
            tb_BalanTime.Text = CJ.GetValue<string>(CH + "balantime" + i, "0");
            tb_TestTime1.Text = CJ.GetValue<string>(CH + "testtime1" + i, "0");
            tb_ExhaustTime.Text = CJ.GetValue<string>(CH + "exhausttime" + i, "0");
            tb_DelayTime1.Text = CJ.GetValue<string>(CH + "delaytime1" + i, "0");
            tb_DelayTime2.Text = CJ.GetValue<string>(CH + "delaytime2" + i, "0");
            tb_RelieveDelay.Text = CJ.GetValue<string>(CH + "relievedelay" + i, "0");
            tb_Evolume.Text = CJ.GetValue<string>(CH + "evolume" + i, "0");
            tb_FPtoplimit.Text = CJ.GetValue<string>(CH + "fptoplimit" + i, "0");
            tb_FPlowlimit.Text = CJ.GetValue<string>(CH + "fplowlimit" + i, "0");
            tb_BalanPreMax.Text = CJ.GetValue<string>(CH + "balanpremax" + i, "0");
            tb_BalanPreMin.Text = CJ.GetValue<string>(CH + "balanpremin" + i, "0");
            tb_Leaktoplimit.Text = CJ.GetValue<string>(CH + "leaktoplimit" + i, "0");
            tb_Leaklowlimit.Text = CJ.GetValue<string>(CH + "leaklowlimit" + i, "0");
            cb_PUnit.SelectedIndex = CJ.GetValue(CH + "punit" + i, 1);
            cb_LUnit.SelectedIndex = CJ.GetValue(CH + "lunit" + i, 1);
            chk_ChkBee.Checked = CJ.GetValue(CH + "bee" + i, false);
        }

        /// <summary>
        /// Discards every key press, so cb_MachineNum changes only by picking from its list, and
        /// its text stays one of "1" to "4" as used in config keys and BtnRead_Click.
        /// </summary>
        private void MachineNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Switching machine or set replaces every box with the stored set, which discards unsaved
        /// edits.
        /// </summary>
        private void MachineNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadParametersJson(cb_MachineNum.Text, cb_ParaNum.Text);
        }

        private void ParaNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadParametersJson(cb_MachineNum.Text, cb_ParaNum.Text);
        }

        private void CH1CHKVacuum_Click(object sender, EventArgs e)
        {
        }

        private void CH2CHKVacuum_Click(object sender, EventArgs e)
        {
        }

        private void SaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes every subscriber, so the event no longer references them, and later
        /// CheckedChanged calls skip the invoke.
        /// </summary>
        private void Electricity_FormClosed(object sender, FormClosedEventArgs e)
        {
            Signal_PLC_WriteCoil = null;
        }


        /// <summary>
        /// All four lengths are saved and copied to Form1. Only scan clients 1 and 2 get the new
        /// length live, and only when they exist. A length that is not a whole number is refused
        /// before anything is copied or saved.
        /// </summary>
        private void bt_savelen_Click(object sender, EventArgs e)
        {
            // int.TryParse also accepts a sign and surrounding whitespace, so text such as " 12"
            // passes here and is saved as typed.
            if (!int.TryParse(tb_code1len.Text, out _) || !int.TryParse(tb_code2len.Text, out _)
                || !int.TryParse(tb_code3len.Text, out _) || !int.TryParse(tb_code4len.Text, out _))
            {
                MessageBox.Show("输入参数格式不对");
                return;
            }
            Form1.f1.tb_CH1codeLeng.Text = tb_code1len.Text;
            Form1.f1.tb_CH2codeLeng.Text = tb_code2len.Text;
            Form1.f1.tb_CH3codeLeng.Text = tb_code3len.Text;
            Form1.f1.tb_CH4codeLeng.Text = tb_code4len.Text;
            if (Form1.f1.saomaClient1 != null)
                Form1.f1.saomaClient1.codeLength = Convert.ToInt32(tb_code1len.Text);
            if (Form1.f1.saomaClient2 != null)
                Form1.f1.saomaClient2.codeLength = Convert.ToInt32(tb_code2len.Text);

            // These are the keys Electricity_Load reads back; they are stored as strings.
            JsonConfig setg_CodeLength = new JsonConfig("config.json");
            setg_CodeLength.SetValue("CodeLength1", tb_code1len.Text);
            setg_CodeLength.SetValue("CodeLength2", tb_code2len.Text);
            setg_CodeLength.SetValue("CodeLength3", tb_code3len.Text);
            setg_CodeLength.SetValue("CodeLength4", tb_code4len.Text);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {

            }

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {

            }

        }

        /// <summary>
        /// Raises Signal_PLC_WriteCoil with 600 and the new state, then saves the state under the
        /// key Electricity_Load reads; channels 2 to 4 below follow the same pattern with 601, 602
        /// and 603.
        /// </summary>
        private void chk_ch1saoma_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ch1saoma.Checked)
            {
                Signal_PLC_WriteCoil?.Invoke(600, true);
            }
            else
            {
                Signal_PLC_WriteCoil?.Invoke(600, false);
            }
            //// 保存
            JsonConfig set_ch1saoma = new JsonConfig("config.json");
            set_ch1saoma.SetValue("chk_ch1saoma", chk_ch1saoma.Checked);
        }

        private void chk_ch2saoma_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ch2saoma.Checked)
            {
                Signal_PLC_WriteCoil?.Invoke(601, true);
            }
            else
            {
                Signal_PLC_WriteCoil?.Invoke(601, false);
            }
            //// 保存
            JsonConfig set_ch2saoma = new JsonConfig("config.json");
            set_ch2saoma.SetValue("chk_ch2saoma", chk_ch2saoma.Checked);
        }

        private void chk_ch3saoma_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ch3saoma.Checked)
            {
                Signal_PLC_WriteCoil?.Invoke(602, true);
            }
            else
            {
                Signal_PLC_WriteCoil?.Invoke(602, false);
            }
            //// 保存
            JsonConfig set_ch3saoma = new JsonConfig("config.json");
            set_ch3saoma.SetValue("chk_ch3saoma", chk_ch3saoma.Checked);
        }

        private void chk_ch4saoma_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ch4saoma.Checked)
            {
                Signal_PLC_WriteCoil?.Invoke(603, true);
            }
            else
            {
                Signal_PLC_WriteCoil?.Invoke(603, false);
            }
            //// 保存
            JsonConfig set_ch4saoma = new JsonConfig("config.json");
            set_ch4saoma.SetValue("chk_ch4saoma", chk_ch4saoma.Checked);
        }

        /// <summary>
        /// Keeps both pressure unit labels equal to the chosen unit text, whether the user changed
        /// it or ReadParametersJson or BtnRead_Click set it.
        /// </summary>
        private void PUnit_TextChanged(object sender, EventArgs e)
        {
            lb_PUnit1.Text = cb_PUnit.Text;
            lb_PUnit2.Text = cb_PUnit.Text;
        }

        /// <summary>
        /// Same rule for the two leak unit labels.
        /// </summary>
        private void LUnit_TextChanged(object sender, EventArgs e)
        {
            lb_LUnit1.Text = cb_LUnit.Text;
            lb_LUnit2.Text = cb_LUnit.Text;
        }

        /// <summary>
        /// Writes coil "4" on the selected machine's client with the new state. It also fires when
        /// code sets Checked (BtnRead_Click, ReadParametersJson), so loading a stored set sends its
        /// buzzer state straight to the machine. With no machine selected nothing is written.
        /// </summary>
        private void chk_ChkBee_CheckedChanged(object sender, EventArgs e)
        {
            switch (cb_MachineNum.SelectedIndex)
            {
                case 0:
                    {
                        Form1.f1.LL28CH1client.writeCoil("4", chk_ChkBee.Checked);
                    }
                    break;

                case 1:
                    {
                        Form1.f1.LL28CH2client.writeCoil("4", chk_ChkBee.Checked);
                    }
                    break;

                case 2:
                    {
                        Form1.f1.LL28CH3client.writeCoil("4", chk_ChkBee.Checked);
                    }
                    break;

                case 3:
                    {
                        Form1.f1.LL28CH4client.writeCoil("4", chk_ChkBee.Checked);
                    }
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Applies the flag to Form1.f1 at once, enables the count box only while the flag is on,
        /// and saves the flag.
        /// </summary>
        private void chk_ContinueTest_CheckedChanged(object sender, EventArgs e)
        {
            Form1.f1.m_ContinueTest = chk_ContinueTest.Checked;
            tb_ContinueTestCount.Enabled = chk_ContinueTest.Checked;
            //// 保存
            JsonConfig set_ContinueTest = new JsonConfig("config.json");
            set_ContinueTest.SetValue("chk_ContinueTest", chk_ContinueTest.Checked);
        }

        /// <summary>
        /// Empty or non-integer text is skipped, which leaves Form1.f1.m_ContinueTestCount and the
        /// saved count at their previous values; typing "5" sets both to 5 on each change that
        /// still parses.
        /// </summary>
        private void tb_ContinueTestCount_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_ContinueTestCount.Text)) return;
            if (!int.TryParse(tb_ContinueTestCount.Text, out int count)) return;
            Form1.f1.m_ContinueTestCount = count;
            JsonConfig set_ContinueTestCount = new JsonConfig("config.json");
            set_ContinueTestCount.SetValue("tb_ContinueTestCount", count);
        }
    }
}
