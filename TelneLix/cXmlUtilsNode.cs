/*
 * Wraps one XML node for COM callers as a name, value, namespace, parent and position key, with
 * children filled in lazily. The key is the parent's key plus a pipe and this node's index, fixed
 * when the constructor runs. Reading Nodes on a node without children raises the static
 * XmlNodeRefreshChild event with that key, so a subscribed cXmlUtils can load them into the list
 * that is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace TelneLix
{
    [Guid("9E5AC1BC-7F00-407c-8D0E-92F5D85A4B4A")]    
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(icXmlUtilsNode_Events))]
    public class cXmlUtilsNode : icXmlUtilsNode
    {
        /// <summary>
        /// Static, so it is shared by every node; each cXmlUtils that has run LoadDoc is a
        /// subscriber.
        /// </summary>
        public static event XmlNodeRefreshChild_EventHandler XmlNodeRefreshChild;



        /// <summary>
        /// Index 0 and no parent give the key 0.
        /// </summary>
        public cXmlUtilsNode()
        {
            UpdateKey();
        }

        public cXmlUtilsNode(string iName, object iValue, string TargetNamespace)
        {
            mname = iName;
            mvalue = iValue;
            mtns = TargetNamespace;
            UpdateKey();
        }
        public cXmlUtilsNode(int iIndex, string iName, object iValue, string TargetNamespace)
        {
            mindex = iIndex;
            mname = iName;
            mvalue = iValue;
            mtns = TargetNamespace;
            UpdateKey();
        }

        public cXmlUtilsNode(cXmlUtilsNode iParent, int iIndex, string iName, object iValue, string TargetNameSpace)
        {            
            mparent = iParent;            
            mindex = iIndex;
            mname = iName;
            mvalue = iValue;
            mtns = TargetNameSpace;
            UpdateKey();
        }

        /// <summary>
        /// Changing Parent or Index after construction does not change Key, which UpdateKey sets
        /// only from the constructors.
        /// </summary>
        public cXmlUtilsNode Parent { get { return mparent; } set { mparent = value; } }

        public int Index { get { return mindex; } set { mindex = value; } }
        public string Name { get { return mname; } set { mname = value; } }
        public object Value { get { return mvalue; } set { mvalue = value; } }
        public string Key { get { return mkey; } }
        /// <summary>
        /// Raw child list with no lazy loading; cXmlUtils fills it directly.
        /// </summary>
        internal List<cXmlUtilsNode> InternalNodes
        {            
            get { return mchildnodes; }
        }
        public List<cXmlUtilsNode> Nodes
        {
            get
            {
                // With no subscriber, or when children are already present, the list is returned
                // as is, possibly empty.
                if (XmlNodeRefreshChild != null)
                {
                    if (mchildnodes.Count == 0)
                    {
                        XmlNodeRefreshChild(mkey);
                    }
                }

                return mchildnodes;
            }
        }
        /// <summary>
        /// Copies the current children only; it does not trigger loading.
        /// </summary>
        public object VBNodes()
        {
            return mchildnodes.ToArray();
        }
        public string TargetNameSpace
        {
            get { return mtns; }
            set { mtns = value; }
        }

        public object GetChildNodeValue(string NodeName)
        {
            object ret = null;
            NodeName = NodeName.Trim().ToLower();

            // Reading Nodes here is what triggers the lazy load before the loop reads the list.
            if (Nodes.Count != 0)
            { 
            }
            // Returns the value of the first child whose name matches, ignoring case, or null when
            // none does.
            for (int f = 0; f < mchildnodes.Count; f++)
            {
                if (mchildnodes[f].Name.ToLower() == NodeName)
                {
                    ret = mchildnodes[f].Value;
                    break;
                }
            }

            return ret;
        }
        public List<cXmlUtilsNode> GetChildNodes(string NodeName)
        {
            List<cXmlUtilsNode> ret = new List<cXmlUtilsNode>();

            NodeName = NodeName.Trim().ToLower();

            // Uses the raw list, so nothing is loaded here: before children are loaded this
            // returns an empty list.
            for (int f = 0; f < mchildnodes.Count; f++)
            {
                if (mchildnodes[f].Name.ToLower() == NodeName)
                {
                    ret.Add(mchildnodes[f]);
                }
            }

            return ret;
        }
        public object VBGetChildNodes(string NodeName)
        {
            return GetChildNodes(NodeName).ToArray();
        }


        /// <summary>
        /// A parent key of 1|0 and an index of 3 give 1|0|3.
        /// </summary>
        private void UpdateKey()
        {
            StringBuilder sb = new StringBuilder();
            if (mparent != null)
            {
                sb.AppendFormat("{0}|", mparent.Key);
            }
            sb.Append(mindex);
            mkey = sb.ToString();
        }

        string mname = "";
        /// <summary>
        /// Null unless it was set from the XmlNode's Value or from its single text child.
        /// </summary>
        object mvalue = null;
        /// <summary>
        /// Position among all of the XML parent's child nodes, text included, so sibling indexes
        /// can have gaps.
        /// </summary>
        int mindex = 0;
        cXmlUtilsNode mparent = null;
        List<cXmlUtilsNode> mchildnodes = new List<cXmlUtilsNode>();
        string mkey = "";
        string mtns = "";
    }
}
