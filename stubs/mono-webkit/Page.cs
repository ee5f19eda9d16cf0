// Part of the stand-in browser engine (see WebBrowser.cs): a page that has been read. As the
// document it gives its URL; as its one body element, the text between <body> and </body>.
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;
using static Mono.WebKit.WebBrowser;

namespace Mono.WebKit
{
    class Page : IDocument, IElement
    {
        public Page(string url, string html)
        {
            Url = url;
            // The greedy, single-line match runs from the first body tag to the last closing one;
            // a page without a body tag leaves InnerHTML empty, where a DOM parser would still
            // make a body.
            Match body = Regex.Match(html, "<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            InnerHTML = body.Groups[1].Value;
        }

        public string Url { get; }
        /// <summary>
        /// Setting it only replaces the stored text; nothing is parsed, unlike a DOM element.
        /// </summary>
        public string InnerHTML { get; set; }

        public IElementCollection GetElementsByTagName(string id)
        {
            // Only body, in any letter case, is found; any other tag name throws
            // NotSupportedException, where a DOM document returns the matching elements.
            if (id.ToLowerInvariant() != "body")
            {
                throw No();
            }
            return new Elements { this };
        }

#pragma warning disable 67
        /// <summary>
        /// No event here is ever raised by this stub.
        /// </summary>
        public event EventHandler LoadStopped;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
#pragma warning restore 67

        public IElement Active => throw No();
        public string ActiveLinkColor { get => throw No(); set => throw No(); }
        public IElementCollection Anchors => throw No();
        public IElementCollection Applets => throw No();
        public string BackColor { get => throw No(); set => throw No(); }
        public string Background { get => throw No(); set => throw No(); }
        public IElement Body => throw No();
        public string Charset { get => throw No(); set => throw No(); }
        public string Cookie { get => throw No(); set => throw No(); }
        public IDocumentType DocType => throw No();
        public IElement DocumentElement => throw No();
        public string Domain => throw No();
        public string ForeColor { get => throw No(); set => throw No(); }
        public IElementCollection Forms => throw No();
        public IElementCollection Images => throw No();
        public IDOMImplementation Implementation => throw No();
        public string LinkColor { get => throw No(); set => throw No(); }
        public IElementCollection Links => throw No();
        public IStylesheetList Stylesheets => throw No();
        public string Title { get => throw No(); set => throw No(); }
        public string VisitedLinkColor { get => throw No(); set => throw No(); }
        public IWindow Window => throw No();
        public IAttribute CreateAttribute(string name) => throw No();
        public IElement CreateElement(string tagName) => throw No();
        public IElement GetElement(int x, int y) => throw No();
        public IElement GetElementById(string id) => throw No();
        public string InvokeScript(string script) => throw No();
        public void Write(string text) => throw No();

        public IElementCollection All => throw No();
        public IElementCollection Children => throw No();
        public int ClientHeight => throw No();
        public int ClientWidth => throw No();
        public Stream ContentStream => throw No();
        public bool Disabled { get => throw No(); set => throw No(); }
        public string InnerText { get => throw No(); set => throw No(); }
        public int OffsetHeight => throw No();
        public int OffsetLeft => throw No();
        public IElement OffsetParent => throw No();
        public int OffsetTop => throw No();
        public int OffsetWidth => throw No();
        public string OuterHTML { get => throw No(); set => throw No(); }
        public string OuterText { get => throw No(); set => throw No(); }
        public int ScrollHeight => throw No();
        public int ScrollLeft { get => throw No(); set => throw No(); }
        public int ScrollTop { get => throw No(); set => throw No(); }
        public int ScrollWidth => throw No();
        public string Style { get => throw No(); set => throw No(); }
        public int TabIndex { get => throw No(); set => throw No(); }
        public string TagName => throw No();
        public IElement AppendChild(IElement child) => throw No();
        public void Blur() => throw No();
        public void Focus() => throw No();
        public string GetAttribute(string name) => throw No();
        public bool HasAttribute(string name) => throw No();
        public void ScrollIntoView(bool alignWithTop) => throw No();
        public void SetAttribute(string name, string value) => throw No();

        public IntPtr AccessibleObject => throw No();
        public IAttributeCollection Attributes => throw No();
        public INodeList ChildNodes => throw No();
        public INode FirstChild => throw No();
        public INode LastChild => throw No();
        public string LocalName => throw No();
        public INode Next => throw No();
        public IDocument Owner => throw No();
        public INode Parent => throw No();
        public INode Previous => throw No();
        public NodeType Type => throw No();
        public string Value { get => throw No(); set => throw No(); }
        public INode AppendChild(INode child) => throw No();
        public void AttachEventHandler(string eventName, Delegate handler) => throw No();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw No();
        public void DetachEventHandler(string eventName, Delegate handler) => throw No();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw No();
        public void FireEvent(string eventName) => throw No();
        public INode InsertBefore(INode newChild, INode refChild) => throw No();
        public INode RemoveChild(INode child) => throw No();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw No();

        class Elements : ArrayList, IElementCollection
        {
            IElement IElementCollection.this[int index] { get => (IElement) this[index]; set => this[index] = value; }
            INode INodeList.this[int index] { get => (INode) this[index]; set => this[index] = value; }
        }
    }
}
