/*
 * Loads an XML file into an XmlDocument, optionally validating it against schemas added beforehand
 * with AppendSchema, and exposes it to COM clients as a lazily built tree of cXmlUtilsNode
 * wrappers. During the load, the NodeInserted handler counts inserted nodes and the validation
 * callback stamps each recorded error with that count. Afterwards ProcessErrors turns each count
 * into a pipe-separated key, finds the wrapper and writes a Portuguese type and description.
 * Wrappers start with only the document's top-level nodes; LoadChildNodes fills in children on
 * first access, reached through FindNodeByKey, the path searches or the static refresh event on
 * cXmlUtilsNode. Cancel sets a flag that the insert handler checks in order to close the reader
 * mid-load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.IO;
using System.Security;
using System.Runtime.InteropServices;


namespace TelneLix
{
    [Guid("55C5D441-300B-4e0b-88CF-DDBF084B20A7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(icXmlUtils_Events))]
    public class cXmlUtils:icXmlUtils, IDisposable
    {
        /// <summary>
        /// Raised with severity 0 for warnings or 1 for errors and the validator's message, but
        /// only for messages that ValidationCallbackOne keeps; AppendSchema also raises it with 0
        /// when adding a schema fails.
        /// </summary>
        public event XmlValidationError_EventHandler OnXmlValidationError;
        /// <summary>
        /// Raised with each inserted node's name during LoadDoc. It must have a subscriber before
        /// LoadDoc is called, because only then is NodeInserted hooked, and that hook is also what
        /// tracks node positions and honours Cancel.
        /// </summary>
        public event XmlLoading_EventHandler OnXmlLoading;

        

        /// <summary>
        /// Validation errors of the most recent LoadDoc; replaced with a new list at the start of
        /// each load.
        /// </summary>
        List<cXmlUtilsError> merrors = new List<cXmlUtilsError>();
        XmlDocument doc = null;
        /// <summary>
        /// Kept in a field so doc_NodeInserted can close it when Cancel was requested, and Dispose
        /// can close it later.
        /// </summary>
        XmlReader reader = null;
        /// <summary>
        /// Wrappers for the document's top-level nodes only, at the same positions as
        /// doc.ChildNodes, which getNodeByIndex relies on for the first part of a key.
        /// </summary>
        List<cXmlUtilsNode> mnodes = new List<cXmlUtilsNode>();
        string xmlpath = "";

        /// <summary>
        /// Given to the reader settings on the next LoadDoc; AppendSchema keeps at most one schema
        /// per target namespace.
        /// </summary>
        List<XmlSchema> schemas = new List<XmlSchema>();
        bool mcancel = false;
        /// <summary>
        /// Count of nodes inserted during the load; LoadDoc resets it to -1 so the first inserted
        /// node makes it 0.
        /// </summary>
        int mlastnodeindex = 0;
        string mlastnodeinserted = "";
        string mlastnodevalue = "";
        string mbaseschema = "";
        /// <summary>
        /// True when the node most recently inserted was a text node, so the error position is
        /// taken one step back.
        /// </summary>
        bool mlastnodeistext = false;

        public cXmlUtils()
        { }

        /// <summary>
        /// Returns true when the load finished and false when Cancel stopped it. A COMException
        /// from reading is swallowed and the method still goes on with whatever the document holds;
        /// any other exception propagates. Previous nodes, errors and position state are discarded
        /// first.
        /// </summary>
        public bool LoadDoc(string FileName)
        {

            mnodes = new List<cXmlUtilsNode>();
            mlastnodeindex = -1;
            mlastnodeinserted = "";
            mlastnodevalue = "";
            mbaseschema = "";
            
            bool ret = false;
            mcancel = false;

            // The event is static, so removing before adding keeps this instance subscribed once
            // however many times LoadDoc runs.
            cXmlUtilsNode.XmlNodeRefreshChild -= new XmlNodeRefreshChild_EventHandler(cXmlUtilsNode_XmlNodeRefreshChild);
            cXmlUtilsNode.XmlNodeRefreshChild += new XmlNodeRefreshChild_EventHandler(cXmlUtilsNode_XmlNodeRefreshChild);
            doc = new XmlDocument();
            
            if (OnXmlLoading != null)
            {
                doc.NodeInserted += new XmlNodeChangedEventHandler(doc_NodeInserted);
            }
            
            merrors = new List<cXmlUtilsError>();

            XmlReaderSettings settings;

            try
            {
                settings = new XmlReaderSettings();
                // Without schemas ValidationType stays at its default, so schema validation does
                // not run and the callback gets no schema messages.
                if (schemas.Count > 0)
                {
                    settings.ValidationType = ValidationType.Schema;
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                    foreach (XmlSchema s in schemas)
                    {
                        settings.Schemas.Add(s);
                    }
                }
                // With a ValidationEventHandler attached, validation errors are reported to it
                // instead of being thrown, so the load carries on and errors are collected.
                settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallbackOne);


                reader = XmlReader.Create(FileName, settings);
                
                doc.Load(reader);
                if (!mcancel)
                {//se cancelar não pode chamar o close nunca! porque fecha o ficheiro e o sistema pode pegar nele no update....
                    reader.Close();
                }
                xmlpath = FileName;

            }
            catch (Exception ex)
            {
                if (ex.GetType() != typeof(System.Runtime.InteropServices.COMException))
                {
                    throw ex;
                }
            }
            ret = true;
            int f;
            // Only top-level nodes are wrapped here, keyed by their position; deeper levels wait
            // for LoadChildNodes.
            for (f = 0; f < doc.ChildNodes.Count; f++)
            {
                cXmlUtilsNode nd = new cXmlUtilsNode(f, doc.ChildNodes[f].Name, doc.ChildNodes[f].Value, doc.ChildNodes[f].NamespaceURI);
                mnodes.Add(nd);
            }

            if (mcancel)
            {
                ret = false;
            }

            //procura referencias em erros
            if (merrors.Count != 0)
            {
                // Runs after the top-level wrappers exist, since ProcessErrors looks each error's
                // node up through FindNodeByKey.
                ProcessErrors();
            }

            return ret;
        }

        /// <summary>
        /// Fills NodeKey, ErrorType and ErrorDescription of each collected error. An error whose
        /// position maps to no node, or whose lookup or message parsing throws, keeps errorNoError
        /// and an empty description.
        /// </summary>
        private void ProcessErrors()
        {
            xmlErrorType et;


            foreach (cXmlUtilsError err in merrors)
            {
                int FindIndex = err.NodeIndexInDoc;
                int conta = 0;
                // NodeIndexInDoc is treated as a 1-based position in a depth-first walk of all
                // XmlNode children; getKeyFromIndex shows a trace.
                err.NodeKey = getKeyFromIndex(null, ref conta, FindIndex, "");//vai enumerando até chegar ao que quer

                bool gonext = true;
                if (err.NodeKey != null)
                {
                    if (err.NodeKey.Length == 0)
                    {
                        gonext = false;
                    }
                }
                else
                {
                    gonext = false;
                }



                if (gonext)
                {
                    //busca o node com q falhou
                    cXmlUtilsNode nd = null;
                    try
                    {
                        nd = FindNodeByKey(err.NodeKey);

                        et = xmlErrorType.errorNoError;//valor por omissão
                        string descr = "";

                        //valor fora dos limites
                        if (err.SystemErrorDescription.ToLower().Contains(nd.Name.ToLower()) && !err.SystemErrorDescription.ToLower().Contains("has invalid child element") && !err.SystemErrorDescription.ToLower().Contains("has incomplete content"))
                        {
                            et = xmlErrorType.errorOutOfRangeValue;
                            descr = string.Format("O conteúdo para a Tag {0} ({1}) está fora dos limites aceitáveis", nd.Name, nd.Value);
                        }
                        //tag fora do sitio
                        else if (err.SystemErrorDescription.ToLower().Contains("has invalid child element"))
                        {
                            et = xmlErrorType.errorInvalidTag;

                            if (nd.Parent != null)
                            {
                                descr = string.Format("A Tag {0} dentro do elemento {1} não é válida.", nd.Name, nd.Parent.Name);
                            }
                            else
                            {
                                descr = string.Format("A Tag {0} não é válida", nd.Name);
                            }
                        }
                        //falta uma tag ou tag presente no conteudo não corresponde com oq os schemas definem
                        else if (err.SystemErrorDescription.ToLower().Contains("has incomplete content"))
                        {
                            et = xmlErrorType.errorMissingTag;

                            string tagexp = "";
                            // For a message such as The element 'root' has incomplete content.
                            // List of possible elements expected: 'child'., the +3 skips the
                            // colon, space and opening quote, and the next Substring stops at the
                            // closing quote, giving child.
                            tagexp = err.SystemErrorDescription.Substring(err.SystemErrorDescription.ToLower().IndexOf("list of possible elements expected") + "list of possible elements expected".Length + 3);
                            tagexp = tagexp.Substring(0, tagexp.IndexOf("'"));

                            string tagcontainer = "";
                            tagcontainer = err.SystemErrorDescription;
                            // The +2 skips the space and opening quote after the element, so the
                            // same message gives root.
                            tagcontainer = tagcontainer.Substring(tagcontainer.ToLower().IndexOf("the element") + "the element".Length + 2);
                            tagcontainer = tagcontainer.Substring(0, tagcontainer.IndexOf("'"));

                            //se nao tem pai que eh o directorio principal
                            if (nd.Parent != null)
                            {
                                descr = string.Format("O elemento {0} tem o seu conteudo incompleto. Conteudo esperado {1}", tagcontainer, tagexp);
                            }
                            else
                            {
                                descr = string.Format("O ficheiro tem o seu conteudo incompleto. Conteudo esperado {0}", tagexp);
                            }
                        }
                        else if (err.SystemErrorDescription.ToLower().Contains("the key sequence"))
                        {
                            et = xmlErrorType.errorKeyRef;
                            //nao ha sequencia de chaves no ficheiro
                            string Val2Test = err.SystemErrorDescription;

                            // Same pattern: skip the space and quote after the phrase and keep up
                            // to the next quote.
                            Val2Test = Val2Test.Substring(err.SystemErrorDescription.ToLower().IndexOf("the key sequence") + "the key sequence".Length + 2);
                            Val2Test = Val2Test.Substring(0, Val2Test.IndexOf("'"));

                            descr = string.Format("O elemento com o valor {0} tem falhas referenciais", Val2Test);
                        }

                        err.ErrorType = et;
                        err.ErrorDescription = descr;
                    }
                    catch (Exception ex)
                    {
                        // A failure here leaves this error with its constructed values and the
                        // loop moves on to the next one.
                        string eee = ex.Message;//só para o debug
                    }
                }
            }
        }

        /// <summary>
        /// enumera os nodes do xlm document na ordem XML criando as keys
        /// </summary>
        private string getKeyFromIndex(XmlNodeList basecol, ref int conta, int indexfind, string KeySoFar)
        {
            // Walks nodes depth-first, adding one to conta for each node visited; the node whose
            // count equals indexfind gets a key of its child positions joined by pipes. Example:
            // doc children are a declaration and root, root's children are a and b. The
            // declaration counts 1, root 2 and a 3, so indexfind 3 returns 1|0. Returns an empty
            // string when the walk ends first.
            string thekey = "";
            if (basecol == null)
            {
                // A null collection starts the walk at the document and ignores any KeySoFar
                // passed in.
                basecol = doc.ChildNodes;
                KeySoFar = "";
            }




            StringBuilder sb = new StringBuilder();
            if (KeySoFar.Length != 0)
            {
                sb.Append(KeySoFar);
                sb.Append("|");
            }
            for (int f = 0; f < basecol.Count; f++)
            {

                StringBuilder sb2 = new StringBuilder();
                // sb2 is the prefix for this child's own children; sb is appended to only on a
                // match, where the method returns at once.
                sb2.Append(sb.ToString());
                sb2.Append(f);

                conta += 1;

                if (conta == indexfind)
                {
                    thekey = sb.Append(f).ToString();
                    return thekey;
                }
                else
                {
                    if (basecol[f].ChildNodes.Count > 0)
                    {
                        thekey = getKeyFromIndex(basecol[f].ChildNodes, ref conta, indexfind, sb2.ToString());
                        // An empty result from a subtree means the target lies further on, so the
                        // walk continues with the next sibling while conta keeps counting.
                        if (thekey.Trim().ToString() != "")
                        {
                            return thekey;
                        }
                    }
                }
            }
            return thekey;
        }


        /// <summary>
        /// Anexa schemas ao documento que vai ser lido para ele poder validar o documento
        /// </summary>
        public void AppendSchema(string SchemaFileName)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(SchemaFileName, FileMode.Open, FileAccess.Read);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // With a null handler, XmlSchema.Read throws on schema errors instead of reporting
            // them.
            XmlSchema newschema = XmlSchema.Read(fs, null);

            fs.Close();
            fs.Dispose();


            try
            {
                bool add = false;
                // add is set when a schema with the same target namespace is already held; the new
                // one is then dropped, so the first schema appended for a namespace wins.
                for (int a = 0; a < schemas.Count; a++)
                {
                    if (schemas[a].TargetNamespace == newschema.TargetNamespace)
                    {
                        add = true;
                    }
                }
                if (!add)
                {
                    schemas.Add(newschema);
                }
            }
            catch (Exception ex)
            {
                if (OnXmlValidationError != null)
                {
                    OnXmlValidationError(0, ex.Message);
                }
            }
        }

        /// <summary>
        /// Obtem lista de nodes que esta instancia tem
        /// </summary>
        public List<cXmlUtilsNode> Nodes
        {
            get { return mnodes; }
            // Replacing the list changes what the path searches and key lookups start from, since
            // they all read mnodes.
            set { mnodes = value; }
        }

        /// <summary>
        /// Devolve os nodes de primeiro nivel na tipagem do VB
        /// </summary>
        public object VBNodes()
        {
            // Array copy for COM callers; later changes to the list do not show in it.
            return mnodes.ToArray();
        }

        /// <summary>
        /// procura um node na instancia pela Key
        /// </summary>
        public cXmlUtilsNode FindNodeByKey(string key)
        {

            // An empty key leaves prevbase null and returns this fresh wrapper, whose key is 0 and
            // which belongs to no document node.
            cXmlUtilsNode retnode = new cXmlUtilsNode();
            int[] keys = LoadKeyValues(key);
            cXmlUtilsNode prevbase = null;

            // Each key part selects the next level: the first indexes mnodes, later ones match a
            // child by the last part of its key, loading children as needed. An unknown part
            // throws IndexOutOfRangeException, and a non-numeric part throws from LoadKeyValues.
            for (int a = 0; a < keys.Length; a++)
            {
                try
                {
                    prevbase = getNodeByIndex(prevbase, keys[a]);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            if (prevbase != null)
            {
                // Children of the found node are loaded before it is returned, so callers can read
                // InternalNodes directly.
                if (prevbase.InternalNodes.Count == 0)
                {
                    LoadChildNodes(prevbase);
                }
                retnode = prevbase;
            }

            return retnode;
        }

        /// <summary>
        /// Procura nodes que satisfaçam o path estabelecido com node define
        /// Ex:
        /// Path:
        /// REQUEST.ALERT.SOMENODE
        /// Node: NODENAME
        /// Apartir do SOMENODE busca node(s) com o nome NODENAME.
        /// Path:
        /// REQUEST##ALERT.SOMENODE
        /// Node: NODENAME
        /// Apartir do SOMENODE busca node(s) com o nome NODENAME.
        /// </summary>
        /// <param name="Path">Path da forma -> XML | XML.ALERT | XML.ALERT.ELEMENTO e assim sucessivamente. Para separar os niveis usar no maximo 2 caracteres - Por defeito é "#"</param>
        /// <param name="PathSeparator">Quantidade máxima de caracteres permitidos para separador de path. Por defeito "#"</param>
        /// <param name="NodeName">Nome do nodo procurado</param>
        public List<cXmlUtilsNode> getChildNodesByPath(string Path, string PathSeparator, string NodeName)
        {
            List<cXmlUtilsNode> ret = new List<cXmlUtilsNode>();

            // A blank separator falls back to #. Each character of the separator splits on its own
            // and empty pieces are dropped, so ## splits the same as #, and a dotted path needs .
            // passed as the separator.
            if (PathSeparator.Trim().Length == 0)
            {
                PathSeparator = "#";
            }


            char[] seps = PathSeparator.ToLower().ToCharArray();


            // Path and separator are lowercased and names are compared lowercased, so matching
            // ignores case. Example: request#alert#item gives three segments. A path with no
            // segments makes subpaths[0] throw as soon as a top-level node exists.
            string[] subpaths = Path.ToLower().Split(seps, StringSplitOptions.RemoveEmptyEntries);


            // Several top-level nodes may share the first segment's name, and the results from
            // each are merged.
            if (subpaths.Length > 1)
            {
                for (int f = 0; f < mnodes.Count; f++)
                {
                    if (mnodes[f].Name.ToLower() == subpaths[0])//nodo existe
                    {
                        List<cXmlUtilsNode> interret = FindItemsInPath(mnodes[f], 1, subpaths, NodeName);
                        if (interret.Count != 0)
                        {
                            ret.AddRange(interret);
                        }
                    }
                }
            }
            else
            {
                // With one segment the matching top-level nodes themselves are returned and
                // NodeName is not used.
                for (int f = 0; f < mnodes.Count; f++)
                {
                    if (mnodes[f].Name.ToLower() == subpaths[0])//nodo existe
                    {
                        ret.Add(mnodes[f]);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Procura nodes que satisfaçam o path estabelecido com node define
        /// Ex:
        /// Path:
        /// REQUEST.ALERT.SOMENODE
        /// Node: NODENAME
        /// Apartir do SOMENODE busca node(s) com o nome NODENAME.
        /// Path:
        /// REQUEST##ALERT.SOMENODE
        /// Node: NODENAME
        /// Apartir do SOMENODE busca node(s) com o nome NODENAME.
        /// </summary>
        /// <param name="Path">Path da forma -> XML | XML.ALERT | XML.ALERT.ELEMENTO e assim sucessivamente. Para separar os niveis usar no maximo 2 caracteres - Por defeito é "#"</param>
        /// <param name="PathSeparator">Quantidade máxima de caracteres permitidos para separador de path. Por defeito "#"</param>
        /// <param name="NodeName">Nome do nodo procurado</param>
        public object VBgetChildNodesByPath(string Path, string PathSeparator, string NodeName)
        {
            return getChildNodesByPath(Path, PathSeparator, NodeName).ToArray();
        }


        /// <summary>
        /// Acha um node numa lista basea no seu NAME e VALUE
        /// </summary>
        /// <param name="Colection">Coleção a procurar</param>
        /// <param name="NodeName">Nome do nodo a procurar</param>
        /// <param name="NodeValue">Valor do nodo a procurar</param>
        public cXmlUtilsNode FindElementInCol(object Colection, string NodeName, string NodeValue)
        {
            // Colection must be exactly a List<cXmlUtilsNode> or a cXmlUtilsNode; anything else
            // fails the cast with InvalidCastException. A node passed in is searched through its
            // Nodes getter, which can raise the refresh event.
            List<cXmlUtilsNode> nodes;
            if (Colection.GetType() == typeof(List<cXmlUtilsNode>))
            {
                nodes = (List<cXmlUtilsNode>)Colection;
            }
            else
            {
                cXmlUtilsNode ntmp = (cXmlUtilsNode)Colection;
                nodes = ntmp.Nodes;
            }

            cXmlUtilsNode ret = null;
            // Name and value are compared trimmed and lowercased; an empty value matches any
            // value.
            NodeName = NodeName.Trim().ToLower();
            NodeValue = NodeValue.Trim().ToLower();

            // Depth-first search returning the first match. A node whose name matches but whose
            // value does not is not searched further, because only nodes with a different name are
            // descended into.
            for (int conta = 0; conta < nodes.Count; conta++)
            {

                if (nodes[conta].InternalNodes.Count == 0)
                {
                    LoadChildNodes(nodes[conta]);//Potencial RECURIÇÃO! MUITO CUIDADO
                }


                if (nodes[conta].Name.ToLower() == NodeName)//found Node name
                {
                    if (NodeValue != "")//se tem value test....
                    {
                        if (nodes[conta].Value.ToString().ToLower() == NodeValue)//found Node value
                        {
                            return nodes[conta];
                        }
                    }
                    else
                    {
                        return nodes[conta];
                    }
                }
                else
                {//busca dentro deste para ver se encontra o que nos chega
                    cXmlUtilsNode tmpnod = FindElementInCol(nodes[conta].InternalNodes, NodeName, NodeValue);
                    if (tmpnod != null)
                    {
                        return tmpnod;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Retorna a lista de erros.
        /// </summary>
        public List<cXmlUtilsError> Errors { get { return merrors; } }

        /// <summary>
        /// retorna a lista de erros na forma aceite pelo VB.
        /// </summary>
        public object VBErrors { get { return merrors.ToArray(); } }

        /// <summary>
        /// Cancela a operação de leitura actual
        /// </summary>
        public void Cancel()
        {
            // Read by doc_NodeInserted after each inserted node. It takes effect only while
            // LoadDoc runs with OnXmlLoading subscribed, and LoadDoc resets it.
            mcancel = true;
        }

        /// <summary>
        /// obtem o namespace do ficheiro
        /// </summary>
        public string GetFileNamespace(string FilePath)
        {
            // Uses a separate reader with default settings and no validation, independent of doc.
            // Returns the namespace of the first node Read stops on whose NamespaceURI is not
            // blank, or an empty string when none has one.
            string ret = "";
            try
            {
                XmlReader readerNR = XmlReader.Create(FilePath);
                while (readerNR.Read())
                {
                    if (readerNR.NamespaceURI.Trim() != "")
                    {
                        ret = readerNR.NamespaceURI;
                        break;
                    }
                }
                readerNR.Close();

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ValidationCallbackOne(object sender, ValidationEventArgs args)
        {
            // Only messages containing has invalid child element or has incomplete content are
            // kept; every other validation message is neither raised nor recorded.
            bool shouldAdd = false;

            if (args.Message.ToLower().Contains("has invalid child element"))
            {
                shouldAdd = true;
            }
            if (args.Message.ToLower().Contains("has incomplete content"))
            {
                shouldAdd = true;
            }

            if (shouldAdd)
            {
                // Severity is 0 for warnings and 1 for errors; exceptions from the subscriber are
                // swallowed so the load continues.
                int severity = 0;
                if (args.Severity == XmlSeverityType.Warning)
                {
                    severity = 0;
                }
                else if (args.Severity == XmlSeverityType.Error)
                {
                    severity = 1;
                }

                if (OnXmlValidationError != null)
                {
                    try
                    {
                        OnXmlValidationError(severity, args.Message);
                    }
                    catch
                    { }
                }

                // The error is stamped with the insert counter, minus one when the latest insert
                // was text, and with the latest non-text node name; ProcessErrors later turns the
                // number into a key.
                int sumname = mlastnodeindex;
                if (mlastnodeistext)
                {
                    sumname -= 1;
                }
                cXmlUtilsError err = new cXmlUtilsError(xmlErrorType.errorNoError,"", "", "", args.Message, mlastnodeinserted, sumname);
                merrors.Add(err);
                mlastnodevalue = "";
            }
        }

        /// <summary>
        /// Hooked only when OnXmlLoading had a subscriber at LoadDoc time. Each insert moves the
        /// counter on. Non-text nodes, whose Name is not #text, become the last inserted name,
        /// while text nodes only store their value.
        /// </summary>
        private void doc_NodeInserted(object sender, XmlNodeChangedEventArgs e)
        {
            mlastnodeindex++;
            mlastnodeistext = false;
            if (e.Node.Name != "#text")
            {                
                XmlNode xnd = e.Node;
                mlastnodeinserted = e.Node.Name;
                mlastnodevalue = "";
            }
            else
            {
                mlastnodevalue = e.Node.Value;
                mlastnodeistext = true;
            }
            // Keeps the first non-empty namespace seen on a node not named xmlns; LoadDoc clears
            // it.
            if (mbaseschema == "")
            {
                if (e.Node.Name != "xmlns")
                {
                    if (e.Node.NamespaceURI != "")
                    {
                        mbaseschema = e.Node.NamespaceURI;
                    }
                }
            }

            try
            {
                // Subscriber exceptions are swallowed so a failing handler does not stop the load.
                if (OnXmlLoading != null)
                {
                    OnXmlLoading(e.Node.Name);
                }
            }
            catch (Exception )
            {
            }
            // Cancel takes effect here by closing the reader that Load is reading from; LoadDoc
            // then skips its own Close and returns false.
            if (mcancel)
            {
                reader.Close();
            }
        }


        /// <summary>
        /// Handles the static refresh event raised by any cXmlUtilsNode, so every instance that has
        /// run LoadDoc looks the key up in its own document. Lookup failures are swallowed and
        /// leave the node without children.
        /// </summary>
        private void cXmlUtilsNode_XmlNodeRefreshChild(string Key)
        {
            try
            {
                if (doc != null)
                {
                    cXmlUtilsNode nd = FindNodeByKey(Key);
                    if (nd.InternalNodes.Count == 0)
                    {
                        LoadChildNodes(nd);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// level is the index in sep of the name to match among basenode's children. Matching
        /// children recurse with level + 1 until the last segment. The last segment's matching
        /// children contribute their own children named NodeName, or all of them when NodeName is
        /// blank. Example: segments request, alert, item with NodeName x, started at a top-level
        /// request with level 1, return the x children of each item under each alert.
        /// </summary>
        private List<cXmlUtilsNode> FindItemsInPath(cXmlUtilsNode basenode, int level, string[] sep, string NodeName)
        {
            if (basenode.InternalNodes.Count == 0)
            {
                LoadChildNodes(basenode);
            }

            List<cXmlUtilsNode> ret = new List<cXmlUtilsNode>();
            for (int f = 0; f < basenode.InternalNodes.Count; f++)
            {
                if (level <= sep.Length - 1)
                {
                    if (basenode.InternalNodes[f].Name.ToLower() == sep[level])//nodo existe
                    {
                        if (basenode.InternalNodes[f].InternalNodes.Count == 0)
                        {
                            LoadChildNodes(basenode.InternalNodes[f]);
                        }

                        if (level < sep.Length - 1)
                        {
                            List<cXmlUtilsNode> interret = FindItemsInPath(basenode.InternalNodes[f], (level + 1), sep, NodeName);
                            ret.AddRange(interret);
                        }
                        else
                        {
                            bool search = false;
                            string sname = NodeName.Trim().ToLower();
                            if (sname.Length != 0)
                            {
                                search = true;
                            }

                            for (int t = 0; t < basenode.InternalNodes[f].InternalNodes.Count; t++)
                            {
                                if (search)
                                {
                                    if (basenode.InternalNodes[f].InternalNodes[t].Name.ToLower() == sname)
                                    {
                                        if (basenode.InternalNodes[f].InternalNodes[t].InternalNodes.Count == 0)
                                        {
                                            LoadChildNodes(basenode.InternalNodes[f].InternalNodes[t]);
                                        }
                                        ret.Add(basenode.InternalNodes[f].InternalNodes[t]);
                                    }
                                }
                                else
                                {
                                    if (basenode.InternalNodes[f].InternalNodes[t].InternalNodes.Count == 0)
                                    {
                                        LoadChildNodes(basenode.InternalNodes[f].InternalNodes[t]);
                                    }
                                    ret.Add(basenode.InternalNodes[f].InternalNodes[t]);
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Follows the key's parts from doc.ChildNodes down to the matching XmlNode and appends a
        /// wrapper for each child that is not text or CDATA. Each wrapper is keyed with its raw
        /// position among all children, so keys can skip numbers. It appends without clearing, so
        /// callers run it only while InternalNodes is empty.
        /// </summary>
        private void LoadChildNodes(cXmlUtilsNode nod)
        {

            int[] keys = LoadKeyValues(nod.Key);

            XmlNode bnod = doc.ChildNodes[keys[0]];
            for (int f = 1; f < keys.Length; f++)
            {
                bnod = bnod.ChildNodes[keys[f]];
            }
            if (bnod != null)
            {

                for (int f = 0; f < bnod.ChildNodes.Count; f++)
                {

                    XmlNode xchild = bnod.ChildNodes[f];
                    if ((bnod.ChildNodes[f].NodeType != XmlNodeType.Text) && (bnod.ChildNodes[f].NodeType != XmlNodeType.CDATA))
                    {
                        cXmlUtilsNode cn = new cXmlUtilsNode(nod, f, xchild.Name, xchild.Value, xchild.NamespaceURI);

                        // An element holding just one text or CDATA child takes that text as its
                        // Value; otherwise Value is the XmlNode's own Value, which is null for
                        // elements.
                        if (xchild.ChildNodes.Count == 1)//pode ser um valor unico
                        {
                            if ((xchild.ChildNodes[0].NodeType == XmlNodeType.Text) || (xchild.ChildNodes[0].NodeType == XmlNodeType.CDATA))
                            {
                                cn.Value = xchild.ChildNodes[0].Value;
                            }
                        }
                        nod.InternalNodes.Add(cn);
                    }

                }
            }
        }

        /// <summary>
        /// Splits a key such as 1|0|3 into 1, 0 and 3; empty parts are dropped and a non-numeric
        /// part throws FormatException from Convert.ToInt32.
        /// </summary>
        private int[] LoadKeyValues(string Key)
        {

            string[] tt = Key.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            int[] keys = new int[tt.Length];

            for (int f = 0; f < tt.Length; f++)
            {
                keys[f] = Convert.ToInt32(tt[f]);
            }
            return keys;
        }

        private cXmlUtilsNode getNodeByIndex(cXmlUtilsNode BaseNode, int Index)
        {
            // A null base means the top level, where a key part is used directly as the position
            // in mnodes.
            if (BaseNode == null)
            {
                return mnodes[Index];
            }
            else
            {
                if (BaseNode.InternalNodes.Count == 0)
                {
                    LoadChildNodes(BaseNode);
                }

                // Because child keys come from positions among all XmlNode children while this
                // list leaves out text nodes, the child is found by the last part of its key.
                for (int i = 0; i < BaseNode.InternalNodes.Count; i++)
                {
                    int[] ck = LoadKeyValues(BaseNode.InternalNodes[i].Key);
                    if (ck.Length > 0 && ck[ck.Length - 1] == Index)
                    {
                        return BaseNode.InternalNodes[i];
                    }
                }
                throw new IndexOutOfRangeException();
            }
        }

        /// <summary>
        /// Exceptions are swallowed, including the one raised when no load ever created a reader.
        /// Setting doc to null makes this instance's refresh handler ignore later requests.
        /// </summary>
        public void Dispose()
        {
            try
            {
                mnodes.Clear();
                doc = null;
                reader.Close();
                reader = null;
            }
            catch (Exception )
            {
                
            }
        }
    }    
}
