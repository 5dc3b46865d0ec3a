/*
 * Lets the user pick which of the caller's buttons count as personalized functions, using a
 * checkbox tree under one root node. On load, each button becomes a child node, and nodes whose
 * names match elements in the XML file start out checked. On OK, the root element's children are
 * rebuilt from the checked nodes and saved, but only while fewer than 20 are checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Xml;

using CCWin;
using Evsatra.Base.UserCrl.CommonCrl;

namespace Evsatra.Frm.AppForm
{
    public partial class Individuation : Form
    {
        /// <summary>
        /// These are the buttons supplied by the caller: each button's trimmed Name becomes a node
        /// key and its trimmed Text becomes the node label.
        /// </summary>
        private List<Button> lstBut = null;

        /// <summary>
        /// Holds the checked nodes from the most recent OK click and is rebuilt on every click;
        /// callers read it after a DialogResult of OK.
        /// </summary>
        public List<TreeNode> lsttn = new List<TreeNode>();

        public Individuation(List<Button> lstr)
        {
            InitializeComponent();

            lstBut = lstr;
        }

        private void Individuation_Load(object sender, EventArgs e)
        {
            TreeNode tn = this.tv_Individuation.Nodes[0];

            if (lstBut != null)
            {
                for (int i = 0; i < lstBut.Count; i++)
                {
                    TreeNode tn1 = new TreeNode(lstBut[i].Text.TrimEnd());
                    tn1.Name = lstBut[i].Name.ToString().TrimEnd();

                    tn.Nodes.Add(tn1);
                }
            }

            XmlDocument xmlDoc = new XmlDocument();
            string loadPath = string.Empty;
            // A missing key yields null, which also fails File.Exists, so both null and
            // nonexistent paths fall back to Individuation.xml in the current directory.
            loadPath = ConfigurationManager.AppSettings["XMLPath"];
            if (loadPath == string.Empty || !File.Exists(loadPath))
            {
                loadPath = Environment.CurrentDirectory + "\\Individuation.xml";
            }
            xmlDoc.Load(loadPath);

            XmlNode myNode = xmlDoc.SelectSingleNode("Individuation");

            for (int i = 0; i < myNode.ChildNodes.Count; i++)
            {
                for (int ii = 0; ii < tn.Nodes.Count; ii++)
                {
                    // Matching ignores case and trailing spaces, so an element named Save also
                    // matches a node named save. Only the first matching node is checked for each
                    // element.
                    if (myNode.ChildNodes[i].Name.ToString().TrimEnd().ToLower()
                        == tn.Nodes[ii].Name.ToString().TrimEnd().ToLower())
                    {
                        tn.Nodes[ii].Checked = true;

                        break;
                    }
                }
            }
        }

        private void but_OK_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            string loadPath = string.Empty;
            loadPath = ConfigurationManager.AppSettings["XMLPath"];
            if (loadPath == string.Empty || !File.Exists(loadPath))
            {
                loadPath = Environment.CurrentDirectory + "\\Individuation.xml";
            }
            xmlDoc.Load(loadPath);

            XmlNode myNode = xmlDoc.SelectSingleNode("Individuation");

            TreeNode tn = this.tv_Individuation.Nodes[0];

            lsttn.Clear();

            // Clears every child node and attribute of the root in memory, so unchecked functions
            // disappear from the file once it is saved.
            myNode.RemoveAll();

            for (int i = 0; i < tn.Nodes.Count; i++)
            {
                if (tn.Nodes[i].Checked)
                {
                    lsttn.Add(tn.Nodes[i]);

                    XmlElement xe1 = xmlDoc.CreateElement(tn.Nodes[i].Name);

                    xe1.InnerText = tn.Nodes[i].Text;

                    myNode.AppendChild(xe1);
                }
            }

            // With 19 nodes checked, the file is saved and the dialog closes. With 20 or more, a
            // message asks the user to select fewer, nothing is written, and the form stays open.
            if (lsttn.Count < 20)
            {
                xmlDoc.Save(loadPath);

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("您选择的个性设置功能功能，请减少选择", "系统提示");
            }
        }

        private void skinButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
