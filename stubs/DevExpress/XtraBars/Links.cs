// Stand-in for DevExpress (DevExpress.XtraBars): holds only what the parts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    /// <summary>How a link to an item is declared in a bar or sub menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public BarLinkUserDefines UserDefines { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    /// <summary>An item shown in a bar or sub menu; BeginGroup draws a separator before it.</summary>
    public class BarItemLink
    {
        internal BarItemLink(LinkPersistInfo info)
        {
            Info = info;
        }

        internal LinkPersistInfo Info { get; private set; }
        public BarItem Item { get { return Info.Item; } }
        public bool BeginGroup { get { return Info.BeginGroup; } }
    }

    /// <summary>Something that holds links (a bar or a sub menu) and shows them.</summary>
    internal interface ILinksOwner
    {
        void OnLinksChanged();
    }

    /// <summary>The links of a bar or sub menu, one list seen as LinksPersistInfo and as ItemLinks.</summary>
    internal class LinkList
    {
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();
        private readonly ILinksOwner owner;

        internal LinkList(ILinksOwner owner)
        {
            this.owner = owner;
        }

        internal void Insert(int index, LinkPersistInfo info)
        {
            Links.Insert(index, new BarItemLink(info));
            owner.OnLinksChanged();
        }

        internal void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (LinkPersistInfo info in infos) Links.Add(new BarItemLink(info));
            owner.OnLinksChanged();
        }

        internal void RemoveAt(int index)
        {
            Links.RemoveAt(index);
            owner.OnLinksChanged();
        }
    }

    /// <summary>The declared links of a bar or sub menu. Changing them updates what is shown.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly LinkList list;

        internal LinksInfo(LinkList list)
        {
            this.list = list;
        }

        public int Count { get { return list.Links.Count; } }
        public LinkPersistInfo this[int index] { get { return list.Links[index].Info; } }

        public void Add(LinkPersistInfo info)
        {
            list.Insert(list.Links.Count, info);
        }

        public void Insert(int index, LinkPersistInfo info)
        {
            list.Insert(index, info);
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            list.AddRange(infos);
        }

        public IEnumerator<LinkPersistInfo> GetEnumerator()
        {
            foreach (BarItemLink link in list.Links) yield return link.Info;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The links shown in a bar or sub menu.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly LinkList list;

        internal BarItemLinkCollection(LinkList list)
        {
            this.list = list;
        }

        public int Count { get { return list.Links.Count; } }
        public BarItemLink this[int index] { get { return list.Links[index]; } }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return list.Links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
