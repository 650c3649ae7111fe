/*
 * Presents a DSkin DuiControlCollection as a sequence of FriendItem controls, skipping other
 * control types when enumerating and searching. Add and Remove write straight to the wrapped
 * collection, so the adapter keeps no copy and always reflects its current contents. Usernames are
 * matched ordinally, so case matters.
 */
namespace BelvoTia.IControl
{
    using System.Collections;
    using System.Collections.Generic;
    using System;

    using DSkin.DirectUI;

    /// <summary>
    /// 好友列表动态适配器。
    /// </summary>
    public class CFriendItemsAdapter : IEnumerable<FriendItem>
    {
        #region 字段

        /// <summary>
        /// Collection passed in by the caller and shared with it, not copied.
        /// </summary>
        private DuiControlCollection items;

        #endregion

        #region 构造函数

        public CFriendItemsAdapter(DuiControlCollection items)
        {
            this.items = items;
        }

        #endregion

        #region IEnumerable<FriendItem> 成员

        public IEnumerator<FriendItem> GetEnumerator()
        {
            foreach (DuiBaseControl c in this.items)
            {
                if (c is FriendItem)
                {
                    yield return c as FriendItem;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 添加项。
        /// </summary>
        public void Add(FriendItem item)
        {
            this.items.Add(item);
        }

        /// <summary>
        /// 移除用户名匹配的项。
        /// </summary>
        public void Remove(string strUsername)
        {
            // Count is re-read on every pass because removals shrink the collection.
            for (int i = 0; i < this.items.Count; ++i)
            {
                FriendItem item = this.items[i] as FriendItem;

                if (item != null && StringComparer.Ordinal.Equals(item.UserInfo.Username, strUsername))
                {
                    this.items.RemoveAt(i);
                    // RemoveAt shifts later items down, so the index steps back to recheck the
                    // same slot; with matches at 2 and 3, removing 2 moves the other to 2, which
                    // is then checked again. Every match is removed, not just the first.
                    --i;
                }
            }
        }

        #region 索引方法

        /// <summary>
        /// 访问索引。
        /// </summary>
        public FriendItem this[int iIndex]
        {
            get
            {
                // The index counts all controls, including those that are not FriendItem, so it
                // can differ from the position seen when enumerating.
                DuiBaseControl item = this.items[iIndex];

                if (item is FriendItem)
                {
                    return item as FriendItem;
                }
                else
                {
                    throw new InvalidOperationException(string.Format("Item {0} isn't FriendItem!", iIndex));
                }
            }
        }

        /// <summary>
        /// 查找键值匹配的项。
        /// </summary>
        public FriendItem Find(string strUsername)
        {
            // Returns the first match in collection order, or null when none matches.
            foreach (FriendItem item in this)
            {
                if (StringComparer.Ordinal.Equals(item.UserInfo.Username, strUsername))
                {
                    return item;
                }
            }

            return null;
        }

        #endregion

        #endregion
    }
}
