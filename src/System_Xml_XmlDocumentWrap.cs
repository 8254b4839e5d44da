/*
 * Exposes System.Xml.XmlDocument to Lua scripts through the ToLua binding layer. Register opens a
 * class entry for XmlDocument with XmlNode as its base, binds each static callback below under a
 * Lua name, and closes the entry. Each callback reads its arguments from the Lua stack, with the
 * document itself at slot 1 for instance calls, calls the matching XmlDocument member, pushes any
 * result and returns how many values it pushed. Overloads are picked by argument count from
 * lua_gettop and, where counts tie, by runtime type checks tried in a fixed order. The six node
 * events appear as properties: reading one yields an EventObject, and assigning an EventObject
 * adds or removes a handler.
 */
using System;
using LuaInterface;

public class System_Xml_XmlDocumentWrap
{
	/// <summary>
	/// Only names registered between BeginClass and EndClass become reachable from Lua, so a
	/// callback added further down stays unreachable until it also gets a line here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming XmlNode as the base type ties this class entry to the XmlNode binding, so members
		// listed here sit on top of the base class members.
		L.BeginClass(typeof(System.Xml.XmlDocument), typeof(System.Xml.XmlNode));
		L.RegFunction("CloneNode", new LuaCSFunction(CloneNode));
		L.RegFunction("CreateAttribute", new LuaCSFunction(CreateAttribute));
		L.RegFunction("CreateCDataSection", new LuaCSFunction(CreateCDataSection));
		L.RegFunction("CreateComment", new LuaCSFunction(CreateComment));
		L.RegFunction("CreateDocumentFragment", new LuaCSFunction(CreateDocumentFragment));
		L.RegFunction("CreateDocumentType", new LuaCSFunction(CreateDocumentType));
		L.RegFunction("CreateElement", new LuaCSFunction(CreateElement));
		L.RegFunction("CreateEntityReference", new LuaCSFunction(CreateEntityReference));
		L.RegFunction("CreateNavigator", new LuaCSFunction(CreateNavigator));
		L.RegFunction("CreateNode", new LuaCSFunction(CreateNode));
		L.RegFunction("CreateProcessingInstruction", new LuaCSFunction(CreateProcessingInstruction));
		L.RegFunction("CreateSignificantWhitespace", new LuaCSFunction(CreateSignificantWhitespace));
		L.RegFunction("CreateTextNode", new LuaCSFunction(CreateTextNode));
		L.RegFunction("CreateWhitespace", new LuaCSFunction(CreateWhitespace));
		L.RegFunction("CreateXmlDeclaration", new LuaCSFunction(CreateXmlDeclaration));
		L.RegFunction("GetElementById", new LuaCSFunction(GetElementById));
		L.RegFunction("GetElementsByTagName", new LuaCSFunction(GetElementsByTagName));
		L.RegFunction("ImportNode", new LuaCSFunction(ImportNode));
		L.RegFunction("Load", new LuaCSFunction(Load));
		L.RegFunction("LoadXml", new LuaCSFunction(LoadXml));
		L.RegFunction("ReadNode", new LuaCSFunction(ReadNode));
		L.RegFunction("Save", new LuaCSFunction(Save));
		L.RegFunction("WriteContentTo", new LuaCSFunction(WriteContentTo));
		L.RegFunction("WriteTo", new LuaCSFunction(WriteTo));
		L.RegFunction("Validate", new LuaCSFunction(Validate));
		// New is the constructor and takes no self argument. __tostring routes Lua's tostring on a
		// document to ToLua.op_ToString.
		L.RegFunction("New", _CreateSystem_Xml_XmlDocument);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and then a setter. A null setter makes a property read-only from
		// Lua, as with BaseURI. The null getter on XmlResolver makes that property write-only.
		L.RegVar("BaseURI", new LuaCSFunction(get_BaseURI), null);
		L.RegVar("DocumentElement", new LuaCSFunction(get_DocumentElement), null);
		L.RegVar("DocumentType", new LuaCSFunction(get_DocumentType), null);
		L.RegVar("Implementation", new LuaCSFunction(get_Implementation), null);
		L.RegVar("InnerXml", new LuaCSFunction(get_InnerXml), new LuaCSFunction(set_InnerXml));
		L.RegVar("IsReadOnly", new LuaCSFunction(get_IsReadOnly), null);
		L.RegVar("LocalName", new LuaCSFunction(get_LocalName), null);
		L.RegVar("Name", new LuaCSFunction(get_Name), null);
		L.RegVar("NameTable", new LuaCSFunction(get_NameTable), null);
		L.RegVar("NodeType", new LuaCSFunction(get_NodeType), null);
		L.RegVar("OwnerDocument", new LuaCSFunction(get_OwnerDocument), null);
		L.RegVar("PreserveWhitespace", new LuaCSFunction(get_PreserveWhitespace), new LuaCSFunction(set_PreserveWhitespace));
		L.RegVar("XmlResolver", null, new LuaCSFunction(set_XmlResolver));
		L.RegVar("ParentNode", new LuaCSFunction(get_ParentNode), null);
		L.RegVar("Schemas", new LuaCSFunction(get_Schemas), new LuaCSFunction(set_Schemas));
		L.RegVar("SchemaInfo", new LuaCSFunction(get_SchemaInfo), null);
		// Events are registered as variables. Their getters only hand out an EventObject, and
		// their setters apply the add or remove operation that an EventObject carries.
		L.RegVar("NodeChanged", new LuaCSFunction(get_NodeChanged), new LuaCSFunction(set_NodeChanged));
		L.RegVar("NodeChanging", new LuaCSFunction(get_NodeChanging), new LuaCSFunction(set_NodeChanging));
		L.RegVar("NodeInserted", new LuaCSFunction(get_NodeInserted), new LuaCSFunction(set_NodeInserted));
		L.RegVar("NodeInserting", new LuaCSFunction(get_NodeInserting), new LuaCSFunction(set_NodeInserting));
		L.RegVar("NodeRemoved", new LuaCSFunction(get_NodeRemoved), new LuaCSFunction(set_NodeRemoved));
		L.RegVar("NodeRemoving", new LuaCSFunction(get_NodeRemoving), new LuaCSFunction(set_NodeRemoving));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback that native Lua code can call, which
	/// AOT-compiled Mono targets require for every function passed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Xml_XmlDocument(IntPtr L)
	{
		try
		{
			// New is called without a self argument, so the stack holds only the user's arguments.
			// For example, XmlDocument.New() gives count 0 and the default constructor, and
			// XmlDocument.New(nt) gives count 1 and builds the document over that XmlNameTable.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				System.Xml.XmlDocument obj = new System.Xml.XmlDocument();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.Xml.XmlNameTable arg0 = (System.Xml.XmlNameTable)ToLua.CheckObject<System.Xml.XmlNameTable>(L, 1);
				System.Xml.XmlDocument obj = new System.Xml.XmlDocument(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			// Any other count, such as two arguments, ends here with a Lua error naming the
			// constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Xml.XmlDocument.New");
		}
		catch (Exception e)
		{
			// Exceptions from the constructor or from CheckObject are turned into a Lua error here
			// instead of escaping across the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloneNode(IntPtr L)
	{
		try
		{
			// Two slots are required: the document at 1 and the deep flag at 2. A Lua call
			// doc:CloneNode(true) fills exactly those two slots.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			// The flag must be a Lua boolean. It selects whether child nodes are cloned as well.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			System.Xml.XmlNode o = obj.CloneNode(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateAttribute(IntPtr L)
	{
		try
		{
			// The count includes self. So 2 slots call CreateAttribute(name), 3 call
			// (qualifiedName, namespaceURI), and 4 call (prefix, localName, namespaceURI). For
			// example, doc:CreateAttribute("id") has count 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Xml.XmlAttribute o = obj.CreateAttribute(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.Xml.XmlAttribute o = obj.CreateAttribute(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				System.Xml.XmlAttribute o = obj.CreateAttribute(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}

			// Counts outside 2 to 4 match no overload and raise this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.CreateAttribute");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateCDataSection(IntPtr L)
	{
		try
		{
			// Self plus the section text.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlCDataSection o = obj.CreateCDataSection(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateComment(IntPtr L)
	{
		try
		{
			// Self plus the comment text, which is wrapped in a new XmlComment node.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlComment o = obj.CreateComment(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateDocumentFragment(IntPtr L)
	{
		try
		{
			// Only self is expected. The fragment it returns belongs to this document but is not
			// yet attached to the tree.
			ToLua.CheckArgsCount(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlDocumentFragment o = obj.CreateDocumentFragment();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateDocumentType(IntPtr L)
	{
		try
		{
			// Five slots hold self and four strings, passed in order as name, publicId, systemId
			// and internalSubset.
			ToLua.CheckArgsCount(L, 5);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			System.Xml.XmlDocumentType o = obj.CreateDocumentType(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateElement(IntPtr L)
	{
		try
		{
			// Uses the same count scheme as CreateAttribute: 2 slots for a name, 3 for qualified
			// name plus namespace, and 4 for prefix, local name and namespace.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Xml.XmlElement o = obj.CreateElement(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.Xml.XmlElement o = obj.CreateElement(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				System.Xml.XmlElement o = obj.CreateElement(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}

			// Counts outside 2 to 4 match no overload and raise this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.CreateElement");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateEntityReference(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlEntityReference o = obj.CreateEntityReference(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateNavigator(IntPtr L)
	{
		try
		{
			// Only self is expected. The XPathNavigator it returns is pushed as an ordinary object
			// for further calls from Lua.
			ToLua.CheckArgsCount(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XPath.XPathNavigator o = obj.CreateNavigator();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateNode(IntPtr L)
	{
		try
		{
			// Two CreateNode overloads both take four slots, so the type at slot 2 decides between
			// them. The XmlNodeType check runs first; if it fails, the three-string form is tried.
			// The five-slot form is the only one of its size, so it uses Check calls that raise on
			// a wrong type instead of falling through.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 4 && TypeChecker.CheckTypes<System.Xml.XmlNodeType, string, string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// CheckTypes has already confirmed the slot types, so the unchecked ToObject and
				// ToString reads are enough here.
				System.Xml.XmlNodeType arg0 = (System.Xml.XmlNodeType)ToLua.ToObject(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				System.Xml.XmlNode o = obj.CreateNode(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, string, string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// This branch is reached only when slot 2 held a string. The three strings are
				// passed as node type name, name and namespace URI.
				string arg0 = ToLua.ToString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				System.Xml.XmlNode o = obj.CreateNode(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// The enum is read with the non-generic CheckObject and an explicit typeof. The
				// remaining three strings are prefix, name and namespace URI.
				System.Xml.XmlNodeType arg0 = (System.Xml.XmlNodeType)ToLua.CheckObject(L, 2, typeof(System.Xml.XmlNodeType));
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				System.Xml.XmlNode o = obj.CreateNode(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			
			// Reached on any count other than 4 or 5, or with four slots where slot 2 matched
			// neither an XmlNodeType nor a string.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.CreateNode");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateProcessingInstruction(IntPtr L)
	{
		try
		{
			// Three slots: self, the instruction target and its data.
			ToLua.CheckArgsCount(L, 3);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Xml.XmlProcessingInstruction o = obj.CreateProcessingInstruction(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateSignificantWhitespace(IntPtr L)
	{
		try
		{
			// Self plus a string for the whitespace node. XmlDocument itself decides whether the
			// characters are acceptable.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlSignificantWhitespace o = obj.CreateSignificantWhitespace(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateTextNode(IntPtr L)
	{
		try
		{
			// Self plus the text content of the new XmlText node.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlText o = obj.CreateTextNode(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateWhitespace(IntPtr L)
	{
		try
		{
			// Self plus the whitespace string. It is the insignificant counterpart of
			// CreateSignificantWhitespace.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlWhitespace o = obj.CreateWhitespace(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateXmlDeclaration(IntPtr L)
	{
		try
		{
			// Four slots: self, then version, encoding and standalone strings, in that order.
			ToLua.CheckArgsCount(L, 4);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			System.Xml.XmlDeclaration o = obj.CreateXmlDeclaration(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElementById(IntPtr L)
	{
		try
		{
			// The lookup result is pushed as returned. XmlDocument yields null when no element
			// carries the requested ID.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Xml.XmlElement o = obj.GetElementById(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElementsByTagName(IntPtr L)
	{
		try
		{
			// 2 slots search by name alone. 3 slots search by local name plus namespace URI.
			// Either way, the XmlNodeList returned is pushed as one object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				System.Xml.XmlNodeList o = obj.GetElementsByTagName(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				System.Xml.XmlNodeList o = obj.GetElementsByTagName(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.GetElementsByTagName");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ImportNode(IntPtr L)
	{
		try
		{
			// Self, the node to copy in from another document, and the deep flag. The pushed
			// result is the new copy owned by this document, not the original node.
			ToLua.CheckArgsCount(L, 3);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlNode arg0 = (System.Xml.XmlNode)ToLua.CheckObject<System.Xml.XmlNode>(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			System.Xml.XmlNode o = obj.ImportNode(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// All four Load overloads take two slots, so slot 2 is tested in the order TextReader,
			// XmlReader, Stream and then string, and the first match wins. Load returns nothing,
			// so every branch returns 0 results.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2 && TypeChecker.CheckTypes<System.IO.TextReader>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.TextReader arg0 = (System.IO.TextReader)ToLua.ToObject(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Xml.XmlReader>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.XmlReader arg0 = (System.Xml.XmlReader)ToLua.ToObject(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.IO.Stream>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				// This string is treated by XmlDocument.Load as a file name or URL to read from,
				// not as XML text; LoadXml handles raw text.
				string arg0 = ToLua.ToString(L, 2);
				obj.Load(arg0);
				return 0;
			}
			
			// Reached when the count is not 2, or when slot 2 is none of the four accepted types.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.Load");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadXml(IntPtr L)
	{
		try
		{
			// Self plus a string parsed directly as XML markup, replacing the document's current
			// content. Parse failures surface as a Lua error through the catch below.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoadXml(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadNode(IntPtr L)
	{
		try
		{
			// Self plus an XmlReader. The reader's current position determines which node is built
			// and returned.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlReader arg0 = (System.Xml.XmlReader)ToLua.CheckObject<System.Xml.XmlReader>(L, 2);
			System.Xml.XmlNode o = obj.ReadNode(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		try
		{
			// Mirrors Load. The two-slot overloads are tested in the order TextWriter, XmlWriter,
			// Stream and then string, with the string used as a file name to write to. Every
			// branch returns 0 because Save pushes nothing.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2 && TypeChecker.CheckTypes<System.IO.TextWriter>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.TextWriter arg0 = (System.IO.TextWriter)ToLua.ToObject(L, 2);
				obj.Save(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Xml.XmlWriter>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)ToLua.ToObject(L, 2);
				obj.Save(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.IO.Stream>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 2);
				obj.Save(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				obj.Save(arg0);
				return 0;
			}
			
			// Reached when the count is not 2, or when slot 2 is none of the four accepted output
			// types.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.Save");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteContentTo(IntPtr L)
	{
		try
		{
			// Self plus an XmlWriter that receives the document's child nodes.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)ToLua.CheckObject<System.Xml.XmlWriter>(L, 2);
			obj.WriteContentTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Self plus an XmlWriter, which the document writes itself to.
			ToLua.CheckArgsCount(L, 2);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
			System.Xml.XmlWriter arg0 = (System.Xml.XmlWriter)ToLua.CheckObject<System.Xml.XmlWriter>(L, 2);
			obj.WriteTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Validate(IntPtr L)
	{
		try
		{
			// 2 slots validate the whole document against its Schemas with the given handler. 3
			// slots validate only the subtree rooted at the node in slot 3. Slot 2 is read as a
			// ValidationEventHandler delegate through CheckDelegate.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.Schema.ValidationEventHandler arg0 = (System.Xml.Schema.ValidationEventHandler)ToLua.CheckDelegate<System.Xml.Schema.ValidationEventHandler>(L, 2);
				obj.Validate(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject<System.Xml.XmlDocument>(L, 1);
				System.Xml.Schema.ValidationEventHandler arg0 = (System.Xml.Schema.ValidationEventHandler)ToLua.CheckDelegate<System.Xml.Schema.ValidationEventHandler>(L, 2);
				System.Xml.XmlNode arg1 = (System.Xml.XmlNode)ToLua.CheckObject<System.Xml.XmlNode>(L, 3);
				obj.Validate(arg0, arg1);
				return 0;
			}

			// Counts other than 2 or 3 raise this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Xml.XmlDocument.Validate");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseURI(IntPtr L)
	{
		// In every property accessor, o is declared outside the try so that the catch can pass it
		// to toluaL_exception along with a nil-index message. Self is read with an unchecked
		// ToObject, so a nil self shows up as a NullReferenceException inside the try and a
		// non-document value as an InvalidCastException.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			string ret = obj.BaseURI;
			// The string is pushed with lua_pushstring rather than as a wrapped object.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseURI on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DocumentElement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.XmlElement DocumentElement = obj.DocumentElement;
			// DocumentElement is null until content has been loaded or a root element appended, so
			// an empty document pushes that null.
			ToLua.PushObject(L, DocumentElement);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DocumentElement on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DocumentType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// The DOCTYPE node is pushed as an object. A document without a DOCTYPE declaration
			// gives null.
			System.Xml.XmlDocumentType DocumentType = obj.DocumentType;
			ToLua.PushObject(L, DocumentType);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DocumentType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Implementation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.XmlImplementation Implementation = obj.Implementation;
			ToLua.PushObject(L, Implementation);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Implementation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InnerXml(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// InnerXml serializes the whole document content to a string on each read, so repeated
			// reads on large documents repeat that work.
			string ret = obj.InnerXml;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsReadOnly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Booleans go through lua_pushboolean, so Lua sees true or false rather than userdata.
			bool ret = obj.IsReadOnly;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			string ret = obj.LocalName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalName on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NameTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// This is the name table the document was built with, such as the one passed to the
			// one-argument New.
			System.Xml.XmlNameTable NameTable = obj.NameTable;
			ToLua.PushObject(L, NameTable);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameTable on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.XmlNodeType NodeType = obj.NodeType;
			// The enum value goes through ToLua.Push rather than PushObject.
			ToLua.Push(L, NodeType);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeType on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnerDocument(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// For an XmlDocument, OwnerDocument is null, so this getter pushes null, unlike the
			// same property on nodes inside the document.
			System.Xml.XmlDocument OwnerDocument = obj.OwnerDocument;
			ToLua.PushObject(L, OwnerDocument);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerDocument on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PreserveWhitespace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			bool ret = obj.PreserveWhitespace;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PreserveWhitespace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ParentNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// A document has no parent, so this pushes null.
			System.Xml.XmlNode ParentNode = obj.ParentNode;
			ToLua.PushObject(L, ParentNode);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentNode on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Schemas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// The XmlSchemaSet is pushed as an object. Schemas added to it are the ones Validate
			// checks against.
			System.Xml.Schema.XmlSchemaSet Schemas = obj.Schemas;
			ToLua.PushObject(L, Schemas);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Schemas on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SchemaInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			System.Xml.Schema.IXmlSchemaInfo SchemaInfo = obj.SchemaInfo;
			ToLua.PushObject(L, SchemaInfo);			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SchemaInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeChanged(IntPtr L)
	{
		// Each read pushes a fresh EventObject that carries only the handler type. Reading the
		// property therefore never reports which handlers are attached, and self at slot 1 is not
		// even looked at.
		ToLua.Push(L,new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeChanging(IntPtr L)
	{
		// Same pattern as the NodeChanged getter. All six events share XmlNodeChangedEventHandler
		// as their handler type.
		ToLua.Push(L,new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeInserted(IntPtr L)
	{
		// Same pattern as the NodeChanged getter.
		ToLua.Push(L,new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeInserting(IntPtr L)
	{
		// Same pattern as the NodeChanged getter.
		ToLua.Push(L,new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeRemoved(IntPtr L)
	{
		// Same pattern as the NodeChanged getter.
		ToLua.Push(L,new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NodeRemoving(IntPtr L)
	{
		// Same pattern as the NodeChanged getter.
		ToLua.Push(L,new EventObject(typeof(System.Xml.XmlNodeChangedEventHandler)));
		return 1;	
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InnerXml(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Setters receive self at slot 1 and the assigned value at slot 2. Assigning InnerXml
			// parses the string and replaces the document's children with the result.
			string arg0 = ToLua.CheckString(L, 2);
			obj.InnerXml = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerXml on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PreserveWhitespace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// PreserveWhitespace must be set before Load or LoadXml to matter; content already
			// loaded is not reparsed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PreserveWhitespace = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PreserveWhitespace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_XmlResolver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// XmlResolver has no getter, so Lua can only assign it. The value must be an
			// XmlResolver object.
			System.Xml.XmlResolver arg0 = (System.Xml.XmlResolver)ToLua.CheckObject<System.Xml.XmlResolver>(L, 2);
			obj.XmlResolver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index XmlResolver on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Schemas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)o;
			// Replacing the schema set changes which schemas later Validate calls use.
			System.Xml.Schema.XmlSchemaSet arg0 = (System.Xml.Schema.XmlSchemaSet)ToLua.CheckObject<System.Xml.Schema.XmlSchemaSet>(L, 2);
			obj.Schemas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Schemas on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NodeChanged(IntPtr L)
	{
		try
		{
			// Event setters check self with the non-generic CheckObject and an explicit typeof.
			// Any exception below goes to the two-argument toluaL_exception, unlike the property
			// accessors.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;
			
			// Only userdata is accepted at slot 2. Assigning a plain Lua function or any other
			// non-userdata value fails with the C#-style message, so the handler list can only
			// change through an EventObject.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// A userdata that is not an EventObject makes this cast throw, and the catch turns
				// that into a Lua error.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeChanged' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}
			
			// Add subscribes and Sub unsubscribes op.func, which must be an
			// XmlNodeChangedEventHandler or the cast throws. Any other op value leaves the event
			// untouched and still returns 0.
			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeChanged += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				// Removal follows .NET delegate equality, so it takes effect only when op.func
				// equals a delegate added earlier.
				obj.NodeChanged -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NodeChanging(IntPtr L)
	{
		try
		{
			// Same flow as set_NodeChanged, applied to NodeChanging.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;
			
			// Non-userdata at slot 2 is rejected, as in set_NodeChanged.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeChanging' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}
			
			// Add subscribes and Sub unsubscribes. Any other op leaves NodeChanging unchanged.
			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeChanging += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeChanging -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NodeInserted(IntPtr L)
	{
		try
		{
			// Same flow as set_NodeChanged, applied to NodeInserted.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;
			
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeInserted' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}
			
			// Add subscribes and Sub unsubscribes. Any other op leaves NodeInserted unchanged.
			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserted += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserted -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NodeInserting(IntPtr L)
	{
		try
		{
			// Same flow as set_NodeChanged, applied to NodeInserting.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;
			
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeInserting' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}
			
			// Add subscribes and Sub unsubscribes. Any other op leaves NodeInserting unchanged.
			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserting += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeInserting -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NodeRemoved(IntPtr L)
	{
		try
		{
			// Same flow as set_NodeChanged, applied to NodeRemoved.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;
			
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeRemoved' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}
			
			// Add subscribes and Sub unsubscribes. Any other op leaves NodeRemoved unchanged.
			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoved += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoved -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NodeRemoving(IntPtr L)
	{
		try
		{
			// Same flow as set_NodeChanged, applied to NodeRemoving.
			System.Xml.XmlDocument obj = (System.Xml.XmlDocument)ToLua.CheckObject(L, 1, typeof(System.Xml.XmlDocument));
			EventObject op = null;
			
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'System.Xml.XmlDocument.NodeRemoving' can only appear on the left hand side of += or -= when used outside of the type 'System.Xml.XmlDocument'");
			}
			
			// Add subscribes and Sub unsubscribes. Any other op leaves NodeRemoving unchanged.
			if (op.op == EventOp.Add)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoving += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Xml.XmlNodeChangedEventHandler ev = (System.Xml.XmlNodeChangedEventHandler)op.func;
				obj.NodeRemoving -= ev;
			}
			
			return 0;
		}
		catch (Exception e)
		{
			// A failed cast of self, of the EventObject or of op.func ends here as a Lua error,
			// without the nil-index message the property accessors add.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
