/*
 * A scene preset button made of a label that fills the control over a stretched background taken
 * from imageList1. initSceneBkg uses image 1 when isSelect is set and image 0 otherwise. A click
 * on the label gives image 2 to the scene whose scene_index matches this control's Tag and image 0
 * to the other unselected scenes in SceneView._sceneIces, then stores the Tag in SceneIndex. The
 * label text is the localized scene name plus scene_index + 1.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui.UserControls;
using System.Globalization;


namespace Ixdenex.app.UserControls
{
    public partial class SceneEx : CtrlBase
    {
        /// <summary>
        /// Zero-based scene number. The click handler compares it with Tag, so both must hold the
        /// same value.
        /// </summary>
        public int scene_index;
        /// <summary>
        /// A selected scene keeps its background when another scene is clicked.
        /// </summary>
        public bool isSelect;
        public SceneEx()
        {
            InitializeComponent();
            // This runs while scene_index is still 0, so a new scene shows the number 1 until
            // scene_index is set and initSceneBkg or ChangeLanguage runs again.
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            InitEventHeader();
        }

        private void InitEventHeader()
        {
            this.SizeChanged += SceneEx_SizeChanged;
            lbl_scene.MouseDown += Lbl_scene_MouseDown;
           
        }

        private void Lbl_scene_MouseDown(object sender, MouseEventArgs e)
        {
            if (SceneView._sceneIces != null)
            {
                foreach (SceneEx item in SceneView._sceneIces)
                {
                    // For example, with scenes 0 to 3 and scene 1 selected, clicking the scene
                    // tagged 2 gives scene 2 image 2 and scenes 0 and 3 image 0. Scene 1 is left
                    // unchanged.
                    if (!item.isSelect)
                    {
                        if (int.Parse(this.Tag.ToString()) == item.scene_index)
                        {
                            item.BackgroundImage = imageList1.Images[2];
                        }
                        else
                        {
                            item.BackgroundImage = imageList1.Images[0];
                        }
                    }
                }
            }
            SceneIndex = int.Parse(this.Tag.ToString());
        }

        /// <summary>
        /// Call after setting isSelect and scene_index, since both the image and the label depend
        /// on them.
        /// </summary>
        public void initSceneBkg()
        {
            if (isSelect)
            {
                this.BackgroundImage = imageList1.Images[1];
            }
            else
            {
                this.BackgroundImage = imageList1.Images[0];
            }
            lbl_scene.Text = BaseView.g_rs_man.GetString("GPIO_Scene_szSceneName", BaseView.g_cul) + (scene_index + 1).ToString();
        }

        /// <summary>
        /// 国际化设置
        /// </summary>
        /// <param name="g_rs_man"></param>
        /// <param name="g_cul"></param>
      
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, CultureInfo g_cul)
        {
            lbl_scene.Text = g_rs_man.GetString("GPIO_Scene_szSceneName", g_cul) + (scene_index + 1).ToString();
        }

        private void SceneEx_SizeChanged(object sender, EventArgs e)
        {
            this.lbl_scene.Width = this.Width;
            this.lbl_scene.Height = this.Height;
            this.lbl_scene.Location = new Point(0, 0);
            // The font is set only while the control has a nonzero size.
            if (this.Height > 0 && this.Width > 0)
            {
                lbl_scene.Font = BaseView.TextFont;
            }
        }
    }
}
