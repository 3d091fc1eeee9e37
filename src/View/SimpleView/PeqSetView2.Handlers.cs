/*
 * Handles user input for one channel's parametric EQ bands in a Windows Forms view. Init builds
 * the control lists, tags each control with its position and attaches shared handlers, so it must
 * run before any other handler here. Edits from the text boxes and the +/- picture boxes are
 * written into _eqViewData.EqParam.EQFilter at peqDiagram_out.CurrentEQIndex. Clicking a band
 * label changes that index. peqDiagram_CurrentEQIndexChanged then refreshes the boxes, track bars,
 * type label and label highlights, and calls BangData to copy the band settings to ganged
 * channels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public partial class PeqSetView2 : BaseView
    {
        public override void Init()
        {
            lbl_peq.ForeColor = title_color;
            // Every track bar in this list takes part in the "current slider" tracking done by
            // LeverTrack_MouseDown, LeverTrack_ValueChanged and CheckCurrlevelTrackBars.
            levelTrackBars = new List<Ixdenex.gui.UserControls.LevelTrackBar>() { levelTrackBar_Freq, levelTrackBar_Gain, levelTrackBar_Oct };
            // The list holds 15 colors, the same count as the bypass buttons and index labels
            // built below.
            this.peqDiagram_out.EQColorList = new List<Color>()
            {  Color.FromArgb(0,0,0),Color.FromArgb(255,0,0),Color.FromArgb(255,255,0),Color.FromArgb(0,255,0),Color.FromArgb(0,255,255),Color.FromArgb(0,21,255),Color.FromArgb(145,1,194),Color.FromArgb(255,38,211),
                Color.FromArgb(0,0,0),Color.FromArgb(255,0,0),Color.FromArgb(255,255,0),Color.FromArgb(0,255,0),Color.FromArgb(0,255,255),Color.FromArgb(0,21,255),Color.FromArgb(145,1,194)
            };

            // Each filter-type item's Tag is set to its position, so the Tag doubles as an index
            // into _typeName and typeVal.
            for (int i = 0; i < _typeName.Length; i++)
            {
                this.DrowItem_Type.Items.Add(this._typeName[i]);
                this.DrowItem_Type.Items[i].Tag = i;
            }

            // s gives the bypass buttons the Tags 0..14 in list order. SelectFilterVisible relies
            // on Tag equalling the list index when it splits the first eight buttons from the
            // rest.
            int s = 0;
            _checkedButtonBypass = new List<Ixdenex.gui.UserControls.CheckedButton>()
            {checkedButton_ByPass0, checkedButton_ByPass1,checkedButton_ByPass2,checkedButton_ByPass3,checkedButton_ByPass4,checkedButton_ByPass5,checkedButton_ByPass6
            ,checkedButton_ByPass7,checkedButton_ByPass8,checkedButton_ByPass9,checkedButton_ByPass10,checkedButton_ByPass11,checkedButton_ByPass12,checkedButton_ByPass13,checkedButton_ByPass14};
            foreach (var v in _checkedButtonBypass)
            {
                v.CheckedChanged += Chk_CheckedChanged;
                v.MouseEnter += Chk_MouseEnter;
                v.MouseLeave += Chk_MouseLeave;
                v.Tag = s; s++;
            }
            // This list must stay the same length and order as _checkedButtonBypass, because
            // SelectFilterVisible and Lbl_MouseDown address both lists with one index.
            _labelsEqIndex = new List<Label>() { lbl_currEqIndex0, lbl_currEqIndex1,lbl_currEqIndex2,lbl_currEqIndex3,lbl_currEqIndex4,lbl_currEqIndex5,lbl_currEqIndex6
                ,lbl_currEqIndex7,lbl_currEqIndex8,lbl_currEqIndex9,lbl_currEqIndex10,lbl_currEqIndex11,lbl_currEqIndex12,lbl_currEqIndex13,lbl_currEqIndex14};
            foreach (var v in this._labelsEqIndex)
            {
                // A Tag of false marks a label as not selected. The hover handlers call bool.Parse
                // on the Tag, so every label needs a bool Tag from here on.
                v.Tag = false;
                v.MouseEnter += Lbl_MouseEnter;
                v.MouseLeave += Lbl_MouseLeave;
                v.MouseDown += Lbl_MouseDown;
            }

            // All eight picture boxes share the same handlers. The handlers tell them apart by
            // comparing Name.
            _pictureBoxes = new List<PictureBox> { pic_freq_add, pic_gain_add, pic_oct_add, pic_freq_del, pic_gain_del, pic_oct_del, pic_enable, pic_disable };
            foreach (var v in _pictureBoxes)
            {
                v.MouseDown += Pic_MouseDown;
                v.MouseUp += Pic_MouseUp;
                v.MouseEnter += Pic_MouseEnter;
                v.MouseLeave += Pic_MouseLeave;
            }
            _textBoxes = new List<TextBox> { txt_Freq, txt_gain, txt_oct };
            foreach (TextBox v in _textBoxes)
            {
                v.KeyPress += Tbox_KeyPress;
                v.LostFocus += Tbox_LostFocus;
            }
            foreach (var item in levelTrackBars)
            {
                item.MouseDown += LeverTrack_MouseDown;
                item.ValueChanged += LeverTrack_ValueChanged;
            }
            // These labels are sent back so that controls placed over them stay on top.
            lbl_freq.SendToBack();
            lbl_gain.SendToBack();
            lbl_oct.SendToBack();

            this.DrowItem_Type.ForeColor = Color.White;
            this.DrowItem_Type.Width = this.pnl_Type_DropDown.Width - 2;
            // Each type item gets 23 pixels, so the drop-down grows with the number of entries in
            // _typeName.
            this.DrowItem_Type.Height = _typeName.Length * 23;
            // The Tag of false marks the type drop-down as closed. Ctrl_MouseDown only opens the
            // list when the Tag is a bool equal to false.
            pic_btn_freq.Tag = false;
        }


        /// <summary>
        /// Leaving a box commits its text the same way pressing Enter does.
        /// </summary>
        private void Tbox_LostFocus(object sender, EventArgs e)
        {
            TextBox tbox = sender as TextBox;
            ChangeBoxMsg(tbox);
        }
        private void Pic_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            // Only the enable/disable boxes get a hover color. The +/- boxes signal presses by
            // swapping images in Pic_MouseDown and Pic_MouseUp instead.
            if (pic.Name == pic_enable.Name || pic.Name == pic_disable.Name)
            {
                pic.BackColor = Color.Transparent;
            }
        }
        private void Pic_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic.Name == pic_enable.Name || pic.Name == pic_disable.Name)
            {
                pic.BackColor = Color.Green;
            }
        }
        /// <summary>
        /// Converts a text box's value into the stored integer parameter of the current band.
        /// Frequency and gain are stored ×10 and Q ×100. A non-empty value that fails to parse or
        /// falls outside the parameter's min..max range is rejected: the box is reset to the stored
        /// value and nothing is written. Example: "1000.5" in txt_Freq becomes 10005. If that is in
        /// range, it is stored and shown again as "1000.5".
        /// </summary>
        private void ChangeBoxMsg(TextBox tbox)
        {
            double parsed;
            if (tbox.Name == txt_Freq.Name)
            {
                // An empty box skips the range check because of the short-circuit &&. It then
                // falls into the else branch below and gets the default floor value.
                if (txt_Freq.Text != "" &&
                    (!double.TryParse(txt_Freq.Text, out parsed) || (uint)(double.Parse(txt_Freq.Text) * 10) > this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Freq.max ||
                    (uint)(double.Parse(txt_Freq.Text) * 10) < this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Freq.min))
                {
                    // The stored value is formatted back through ToString and double.Parse and
                    // divided by 10. A stored 10005 is shown as "1000.5".
                    this.txt_Freq.Text = (double.Parse(this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Freq.Value.ToString()) / 10).ToString("f1"); ;
                    return;
                }
                else
                {
                    if (this.txt_Freq.Text == "")
                    {
                        // Both an empty box and any value under 20 become 20, which is stored as
                        // 200.
                        this.txt_Freq.Text = "20";
                    }
                    else
                    {
                        if (double.Parse(this.txt_Freq.Text) < 20)
                        {
                            this.txt_Freq.Text = "20";
                        }
                    }
                    this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Freq.Value = (uint)(double.Parse(this.txt_Freq.Text) * 10);
                    // The box is rewritten from the stored integer so that it shows the truncated
                    // value. Input "100.07" stores 1000 and displays "100.0".
                    this.txt_Freq.Text = (double.Parse(this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Freq.Value.ToString()) / 10).ToString("f1"); ;
                }
            }
            else if (tbox.Name == txt_gain.Name)
            {
                if (txt_gain.Text != "" &&
                    (!double.TryParse(txt_gain.Text, out parsed) || (int)(double.Parse(txt_gain.Text) * 10) > this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Gain.max ||
                    (int)(double.Parse(txt_gain.Text) * 10) < this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Gain.min))
                {
                    this.txt_gain.Text = (double.Parse(this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Gain.Value.ToString()) / 10).ToString("f1"); ;
                    return;
                }
                else
                {
                    if (this.txt_gain.Text == "")
                    {
                        // Gain has a floor of -15, which is stored as -150. An empty box also
                        // takes this value.
                        this.txt_gain.Text = "-15";
                    }
                    else
                    {
                        if (double.Parse(this.txt_gain.Text) < -15)
                        {
                            this.txt_gain.Text = "-15";
                        }
                    }
                    this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Gain.Value = (int)(double.Parse(this.txt_gain.Text) * 10);
                    this.txt_gain.Text = (double.Parse(this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].Gain.Value.ToString()) / 10).ToString("f1");
                }
            }
            else if (tbox.Name == txt_oct.Name)
            {
                // Q uses a ×100 scale, so "1.41" is compared and stored as 141.
                if (txt_oct.Text != "" &&
                    (!double.TryParse(txt_oct.Text, out parsed) || (int)(double.Parse(txt_oct.Text) * 100) > this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].QValue.max ||
                    (int)(double.Parse(txt_oct.Text) * 100) < this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].QValue.min))
                {
                    this.txt_oct.Text = (double.Parse(this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].QValue.Value.ToString()) / 100).ToString("f2"); ;
                    return;
                }
                else
                {
                    if (this.txt_oct.Text == "")
                    {
                        // Q has a floor of 0.05, which is stored as 5.
                        this.txt_oct.Text = "0.05";
                    }
                    else
                    {
                        if (double.Parse(this.txt_oct.Text) < 0.05)
                        {
                            this.txt_oct.Text = "0.05";
                        }
                    }
                    this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].QValue.Value = (int)(double.Parse(this.txt_oct.Text) * 100);
                    this.txt_oct.Text = (double.Parse(this._eqViewData.EqParam.EQFilter[this.peqDiagram_out.CurrentEQIndex].QValue.Value.ToString()) / 100).ToString("f2");
                }
            }
        }
        private void Tbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // GetNumberFormat runs on every key first. Only a carriage return then commits the
            // box.
            GetNumberFormat(sender, e);
            TextBox tbox = sender as TextBox;
            if (e.KeyChar == '\r')
            {
                ChangeBoxMsg(tbox);
            }
        }
        /// <summary>
        /// Restores the released look. The +/- boxes go back to their normal add1/del1 images, and
        /// the enable/disable boxes lose the hover color.
        /// </summary>
        private void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic.Name != pic_enable.Name && pic.Name != pic_disable.Name)
            {
                if (pic.Name.Contains("add"))
                {
                    pic.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
                }
                else
                {
                    pic.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
                }
            }
            else
            {
                pic.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Any box whose name contains "add" gets the pressed add image, and every other +/- box
        /// gets the pressed del image. The name checks that follow then change the current band's
        /// stored parameter.
        /// </summary>
        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic.Name != pic_enable.Name && pic.Name != pic_disable.Name)
            {
                if (pic.Name.Contains("add"))
                {
                    pic.BackgroundImage = global::Ixdenex.app.Properties.Resources.add2;
                }
                else
                {
                    pic.BackgroundImage = global::Ixdenex.app.Properties.Resources.del2;
                }
            }

            if (pic.Name == pic_freq_add.Name)
            {
                // One raw step is 0.1 Hz for frequency, 0.1 for gain and 0.01 for Q, because of
                // the ×10 and ×100 storage scales.
                _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Freq.Value += 1;
            }
            else if (pic.Name == pic_gain_add.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Gain.Value += 1;
            }
            else if (pic.Name == pic_oct_add.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].QValue.Value += 1;
            }
            else if (pic.Name == pic_freq_del.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Freq.Value -= 1;
            }
            else if (pic.Name == pic_gain_del.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Gain.Value -= 1;
            }
            else if (pic.Name == pic_oct_del.Name)
            {
                _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].QValue.Value -= 1;
            }
            else if (pic.Name == pic_enable.Name)//启用8个
            {
                SelectFilterVisible(true);
            }
            else if (pic.Name == pic_disable.Name)//停用8个
            {
                SelectFilterVisible(false);
            }
        }
        /// <summary>
        /// Shows either the first eight bands (Tags 0..7) or the other seven (Tags 8..14), together
        /// with their index labels. The hidden set is the complement of the shown set.
        /// </summary>
        private void SelectFilterVisible(bool isVisible)
        {
            for (int i = 0; i < _checkedButtonBypass.Count; i++)
            {
                if ((int)this._checkedButtonBypass[i].Tag < 8)
                {
                    this._checkedButtonBypass[i].Visible = isVisible;
                    _labelsEqIndex[i].Visible = isVisible;
                }
                else
                {
                    this._checkedButtonBypass[i].Visible = !isVisible;
                    _labelsEqIndex[i].Visible = !isVisible;
                }
                // Button i+8 and label i+8 are moved onto the positions of buttons and labels
                // 0..6. The seven upper bands therefore take the same screen slots as the first
                // seven lower bands.
                if (i < 7)
                {
                    this._checkedButtonBypass[i + 8].Location = new Point(this._checkedButtonBypass[i].Location.X, this._checkedButtonBypass[i].Location.Y);
                    _labelsEqIndex[i + 8].Location = new Point(_labelsEqIndex[i].Location.X, _labelsEqIndex[i].Location.Y);
                }
            }
        }
        /// <summary>
        /// The clicked label's position in _labelsEqIndex becomes the diagram's current band index.
        /// The match is found by Name.
        /// </summary>
        private void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            for (int i = 0; i < this._labelsEqIndex.Count; i++)
            {
                if (_labelsEqIndex[i].Name == label.Name)
                {
                    this.peqDiagram_out.CurrentEQIndex = i;
                }
            }
        }
        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            // Labels tagged true (the selected band) keep their Aqua highlight. Only unselected
            // labels return to gray.
            if (label.Tag != null && !bool.Parse(label.Tag.ToString()))
            {
                label.BackColor = Color.Gray;
            }
        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label.Tag != null && !bool.Parse(label.Tag.ToString()))
            {
                label.BackColor = Color.WhiteSmoke;
            }
        }
        /// <summary>
        /// Spreads the bypass buttons left to right starting just after pic_enable. Each button is
        /// one eighth of the gap up to checkedButton_FlattenAll further along, and its Top is kept.
        /// Example: enable.Right=100 and FlattenAll.Left=506 give a step of (506-100-6)/8=50, so
        /// button k goes to x=103+50k.
        /// </summary>
        private void UpFiterLoacation()
        {
            startFilterX = this.pic_enable.Right + 3;
            int xValue = (this.checkedButton_FlattenAll.Left - this.pic_enable.Right - 6) / 8;
            foreach (var v in this._checkedButtonBypass)
            {
                v.Location = new Point(startFilterX, v.Top);
                startFilterX += xValue;
            }
        }
        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Losing focus closes the drop-down state: the down arrow is shown and the Tag is set back
        /// to false.
        /// </summary>
        private void Ctrl_LostFocus(object sender, EventArgs e)
        {
            var ctrl = sender as PictureBox;
            ctrl.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
            ctrl.Tag = false;
        }
        /// <summary>
        /// The Tag toggles between closed (false) and open (true). Focus is taken so that a later
        /// Ctrl_LostFocus can reset the closed state. Only the left button acts.
        /// </summary>
        private void Ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var ctrl = sender as PictureBox;
                ctrl.BackColor = Color.Gray;
                ctrl.Focus();
                object tagValue = ctrl.Tag;
                if (tagValue is bool && !(bool)tagValue)
                {
                    ctrl.BackgroundImage = global::Ixdenex.app.Properties.Resources.up;
                    ctrl.Tag = true;
                    // The type list opens at x=2 inside pnl_Type_DropDown, 2 pixels above its
                    // bottom edge.
                    this.DrowItem_Type.Show(this.pnl_Type_DropDown, new Point(2, this.pnl_Type_DropDown.Height - 2));
                }
                else
                {
                    ctrl.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
                    ctrl.Tag = false;
                }
            }
        }
        private void Ctrl_MouseLeave(object sender, EventArgs e)
        {
            if (sender is PictureBox)
            {
                var ctrl = sender as PictureBox;
                ctrl.BackColor = Color.Transparent;
            }
            else
            {
                // For a sender that is not a PictureBox, pic_btn_freq is reset to the down arrow
                // through its Image rather than its BackgroundImage.
                pic_btn_freq.Image = global::Ixdenex.app.Properties.Resources.down;
            }
        }
        private void Ctrl_MouseEnter(object sender, EventArgs e)
        {
            var ctrl = sender as PictureBox;
            ctrl.BackColor = Color.Gray;
        }
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            // The view refreshes only when the globally selected output channel is this view's
            // channel.
            if (Ixdenex.app.UserControls.BaseConfigView.Index_out == _eqViewData.ChanNumber)
            {
                this.txt_Freq.Text = (this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Freq.Value / 10d).ToString("f1");
                this.txt_gain.Text = (this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Gain.Value / 10d).ToString("f1");
                this.txt_oct.Text = (this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].QValue.Value / 100d).ToString("f2");
                (this.levelTrackBar_Freq as Ixdenex.gui.UserControls.UserControlBase).Value = _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Freq;
                (this.levelTrackBar_Gain as Ixdenex.gui.UserControls.UserControlBase).Value = _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].Gain;
                (this.levelTrackBar_Oct as Ixdenex.gui.UserControls.UserControlBase).Value = _eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].QValue;
                // The band's SubType value is turned into an index into _typeName by comparing
                // strings with typeVal.
                int index = currSubtype(this._eqViewData.EqParam.EQFilter[peqDiagram_out.CurrentEQIndex].SubType.Value.ToString());
                this.lbl_Freq_Text.Text = this._typeName[index];
                this.DrowItem_Type.Tag = index;
                // Exactly one label, the current band, is marked Aqua with a Tag of true. All
                // others are reset to gray and false, which the hover handlers depend on.
                for (int i = 0; i < this._labelsEqIndex.Count; i++)
                {
                    if (i == peqDiagram_out.CurrentEQIndex)
                    {
                        this._labelsEqIndex[i].BackColor = Color.Aqua;
                        this._labelsEqIndex[i].Tag = true;
                    }
                    else
                    {
                        this._labelsEqIndex[i].BackColor = Color.Gray;
                        this._labelsEqIndex[i].Tag = false;
                    }
                }

                BangData(this._eqViewData.ChanNumber);
            }
        }

        /// <summary>
        /// Returns the sender parameter's offset from the first "OUTPEQ8" entry, measured by
        /// CompileIndex. A compile index of 130 with a base of 120 gives 10.
        /// </summary>
        private int PropertyChanged_index(object sender)
        {
            INotifyValue val = sender as INotifyValue;
            return DevManager.CurrentVertex.GetValueIndex(val).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic["OUTPEQ8"][0].CompileIndex;
        }
        /// <summary>
        /// 绑定内部数据
        /// </summary>
        /// <param name="index"></param>
        private void BangData(int index)
        {
            try
            {
                if (Ixdenex.app.UserControls.CtrlBase.Output_GangList.Count > 0 && !Ixdenex.app.UserControls.BaseConfigView.IsPasteChnData)
                {
                    // The per-channel data is looked up first by the current device timestamp and
                    // then by the outPeq view source name. Channel numbers are used as keys.
                    Dictionary<int, object> ss = Ixdenex.app.UserControls.BaseConfigView.keyValuePairs_DataSource[Ixdenex.app.UserControls.CtrlBase.CurrDevTimeStamp][Ixdenex.app.UserControls.CtrlBase.ViewSource.outPeq.ToString()];
                    if (index < ss.Count)
                    {
                        EqViewData value = (EqViewData)ss[index];

                        // IsLoadSceneFile is true only while the gang copy runs. The catch block
                        // also resets it, so an exception does not leave it set.
                        DevManager.CurrentVertex.IsLoadSceneFile = true;
                        foreach (ArrayList g in Ixdenex.app.UserControls.CtrlBase.Output_GangList)
                        {
                            if (g.Contains(index))
                            {
                                foreach (var item in g)
                                {
                                    // The source channel itself is skipped, and so are group
                                    // members not below ss.Count.
                                    if (((int)item) != index && ((int)item) < ss.Count)
                                    {
                                        EqViewData v = (EqViewData)ss[(int)item];
                                        for (int j = 0; j < value.EqParam.EQFilter.Count; j++)
                                        {
                                            v.EqParam.EQFilter[j].Freq.Value = value.EqParam.EQFilter[j].Freq.Value;
                                            v.EqParam.EQFilter[j].Gain.Value = value.EqParam.EQFilter[j].Gain.Value;
                                            v.EqParam.EQFilter[j].QValue.Value = value.EqParam.EQFilter[j].QValue.Value;
                                            v.EqParam.EQFilter[j].SubType.Value = value.EqParam.EQFilter[j].SubType.Value;
                                            v.EqParam.EQFilter[j].ByPass.Value = value.EqParam.EQFilter[j].ByPass.Value;
                                        }
                                        v.EqParam.ByPassAll.Value = value.EqParam.ByPassAll.Value;
                                    }
                                }
                            }
                        }
                        DevManager.CurrentVertex.IsLoadSceneFile = false;
                    }
                }
            }
            catch (Exception)
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }
        /// <summary>
        /// Scans every entry of typeVal and keeps the last one whose string form equals strSubType.
        /// When nothing matches it returns 0, so the first type name is shown.
        /// </summary>
        private int currSubtype(string strSubType)
        {
            int index = 0;
            for (int i = 0; i < typeVal.Length; i++)
            {
                if (typeVal[i].ToString().Equals(strSubType))
                {
                    index = i;
                }
            }
            return index;
        }
        /// <summary>
        /// 当前选项值发生改变，记录当前滑块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeverTrack_ValueChanged(object sender, global::System.EventArgs e)
        {

            // Records the name of the track bar whose value last changed. CheckCurrlevelTrackBars
            // uses that name to mark the current slider.
            if (!(sender as gui.UserControls.LevelTrackBar).Name.Equals(CurrTrackBarName))
            {
                CurrTrackBarName = (sender as gui.UserControls.LevelTrackBar).Name;
            }
        }
        private void LeverTrack_MouseDown(object sender, MouseEventArgs e)
        {
            //选中当前的值
            CurrTrackBarName = (sender as gui.UserControls.LevelTrackBar).Name;
        }
        /// <summary>
        /// Marks only the track bar named by CurrTrackBarName as checked and clears all others.
        /// Each one is refreshed so that its new state is drawn.
        /// </summary>
        private void CheckCurrlevelTrackBars()
        {
            foreach (var item in levelTrackBars)
            {
                if (item.Name.Equals(CurrTrackBarName))
                {
                    item.isChecked = true;
                }
                else
                {
                    item.isChecked = false;
                }
                item.Refresh();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are released only when
            // disposing is true, and the base class is disposed after them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
