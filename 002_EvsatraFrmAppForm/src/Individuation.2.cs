/*
 * Dialog for choosing which buttons are shown. Each supplied button becomes one checkable child of
 * the tree's first root node. On load, a node is checked when an element with its name is found
 * under <Individuation> in the XML file. On OK, that element is rebuilt from the checked nodes and
 * saved, and the selection is exposed through lsttn. Both handlers resolve the file path the same
 * way: a missing or empty XMLPath setting, or a path to a file that doesn't exist, falls back to
 * Individuation.xml in the current directory.
 */
using CCWin.SkinControl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Evsatra.Frm.AppForm
{
    public partial class Individuation : Form
    {
        /// <summary>
        /// Buttons passed in by the caller. When this is null, the load handler adds no nodes.
        /// </summary>
        private List<Button> lstBut = null;
        /// <summary>
        /// The OK handler fills this with the checked nodes, in tree order, so the caller can read
        /// the choice after the dialog closes.
        /// </summary>
        public List<TreeNode> lsttn = new List<TreeNode>();

        public Individuation(List<Button> lstr)
        {
            InitializeComponent();
            lstBut = lstr;
        }

        private void Individuation_Load(object sender, EventArgs e)
        {
            TreeNode tn0 = tv_Individuation.Nodes[0];
            if (lstBut != null)
            {
                for (int i = 0; i < lstBut.Count; i++)
                {
                    // Node Text is the button caption and node Name is the button Name, each with
                    // trailing spaces trimmed. That Name later becomes an XML element name.
                    TreeNode tn = new TreeNode(lstBut[i].Text.TrimEnd());
                    tn.Name = lstBut[i].Name.ToString().TrimEnd();
                    tn0.Nodes.Add(tn);
                }
            }

            XmlDocument xdoc = new XmlDocument();
            string strXmlPath = string.Empty;
            strXmlPath = System.Configuration.ConfigurationManager.AppSettings["XMLPath"];//获取XML文件地址
            if (strXmlPath == string.Empty || !File.Exists(strXmlPath))
            {
                strXmlPath = System.Environment.CurrentDirectory + "\\Individuation.xml";
            }

            xdoc.Load(strXmlPath);
            XmlNode root = xdoc.SelectSingleNode("Individuation");//查找<Individuation>
            // Each saved element checks at most one node: the first whose Name matches, compared
            // trimmed and case-insensitively. Elements that match no button are ignored.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                for (int j = 0; j < tn0.Nodes.Count; j++)
                {
                    if (root.ChildNodes[i].Name.ToString().TrimEnd().ToLower() == tn0.Nodes[j].Name.ToString().TrimEnd().ToLower())
                    {
                        tn0.Nodes[j].Checked = true;
                        break;
                    }
                }
            }
        }

        private void but_OK_Click(object sender, EventArgs e)
        {
            XmlDocument xdoc = new XmlDocument();
            string strXmlPath = string.Empty;
            strXmlPath = System.Configuration.ConfigurationManager.AppSettings["XMLPath"];//获取XML文件地址
            if (strXmlPath == string.Empty || !File.Exists(strXmlPath))
            {
                strXmlPath = System.Environment.CurrentDirectory + "\\Individuation.xml";
            }

            xdoc.Load(strXmlPath);
            XmlNode root = xdoc.SelectSingleNode("Individuation");//查找<Individuation>
            TreeNode tn = tv_Individuation.Nodes[0];
            // The root is cleared and rebuilt, so once saved the file holds exactly the checked
            // nodes; unchecked ones drop out.
            root.RemoveAll();
            lsttn.Clear();
            for (int i = 0; i < tn.Nodes.Count; i++)
            {
                if (tn.Nodes[i].Checked)
                {
                    lsttn.Add(tn.Nodes[i]);
                    XmlElement xel = xdoc.CreateElement(tn.Nodes[i].Name);//创建元素
                    xel.InnerText = tn.Nodes[i].Text;//设值text
                    root.AppendChild(xel);
                }
            }
            // Up to 19 checked nodes are saved and the dialog closes with OK. At 20 or more, a
            // message appears, the file is left as it was and the dialog stays open, but lsttn
            // still holds the rejected choice.
            if(lsttn.Count<20)
            {
                xdoc.Save(strXmlPath);
                DialogResult = DialogResult.OK;

            }
            else
            {
                MessageBox.Show("您选择的个性设置功能功能，请减少选择", "系统提示");
            }
        }

        private void skinButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
