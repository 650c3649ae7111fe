/*
 * Holds one contact's or group's profile for display: username, optional nickname and remark name,
 * status, signature, latest message, unread count and an avatar image. It notifies registered
 * observers when these change. Observers register with a key object and one or more callbacks.
 * Most property setters then call RaiseModifiedEvent, which runs every callback, marshalling onto
 * the key's thread when the key is an ISynchronizeInvoke that needs it. The constructor loads the
 * avatar from a per-user PNG in the avatar directory, or draws a default circle with the name's
 * initials and saves it there. Equality, hashing and the == and != operators all compare the
 * username ordinally.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;




using BelvoTia.ICommon;
using BelvoTia.IControl;
using System.Threading;
using System.ComponentModel;



namespace BelvoTia.ICommon
{
    public class DUserInfo:IDisposable, IEquatable<string>, IEquatable<DUserInfo>
    {
        /// <summary>
        /// Separators used by DrawDefaultAvatar to split a display name into words whose first
        /// letters become the avatar text.
        /// </summary>
        public static readonly char[] achUserNameSplitter = new char[] { ' ', '.' };
        /// <summary>
        /// Format used when saving avatars; keep it in step with strAvatarFileFormat, which
        /// supplies the file extension.
        /// </summary>
        public static readonly ImageFormat fAvatarFileFormat = ImageFormat.Png;


        /// <summary>
        /// Values are tested with a bit mask against Group, so TempGroup (3) counts as a group
        /// while Myself (0) and Person (1) do not.
        /// </summary>
        [Flags] 
        public enum EUserType { Myself = 0, Person = 1, Group = 2, TempGroup = 3 }

        /// <summary>
        /// 用户名
        /// </summary>
        public readonly string Username;

        /// <summary>
        /// Callbacks per observer key. A key can hold several callbacks, and registering the same
        /// callback twice stores it twice, so it then runs twice per change.
        /// </summary>
        private ConcurrentDictionary<object, ConcurrentBag<Action<DUserInfo>>>
            dCallbacks = new ConcurrentDictionary<object, ConcurrentBag<Action<DUserInfo>>>(new CObjectReferenceComparer());

        /// <summary>
        /// Single-element argument array holding this instance, passed to ISynchronizeInvoke.Invoke
        /// so the marshalled callback receives this object as its parameter.
        /// </summary>
        private readonly object[] aoThis;

        /// <summary>
        /// Adds fn under key o, creating the key's bag on first use. With bRunOnceImmediately the
        /// callback runs once now so the observer can show the current state. If o needs invoking
        /// from another thread, the call goes synchronously through Invoke and this method blocks
        /// until it finishes.
        /// </summary>
        public void RegisterObserver(object o, Action<DUserInfo> fn, bool bRunOnceImmediately)
        {
            if (o == null) throw new ArgumentNullException("o");
            if (fn == null) throw new ArgumentNullException("fn");

            dCallbacks.GetOrAdd(o, new ConcurrentBag<Action<DUserInfo>>()).Add(fn);
            if (bRunOnceImmediately)
            {
                ISynchronizeInvoke isi = o as ISynchronizeInvoke;
                if (isi != null && isi.InvokeRequired)
                {
                    isi.Invoke(fn, aoThis);
                }
                else
                {
                    fn(this);
                }
            }
        }

        /// <summary>
        /// Drops every callback registered under o; an unknown key is ignored.
        /// </summary>
        public void UnregisterObserver(object o)
        {
            if (o == null) throw new ArgumentNullException("o");

            ConcurrentBag<Action<DUserInfo>> cbfns;
            dCallbacks.TryRemove(o, out cbfns);
        }

        /// <summary>
        /// Runs callbacks on the calling thread unless the key is an ISynchronizeInvoke reporting
        /// InvokeRequired; then each one is sent through Invoke and blocks until the owning thread
        /// runs it. Observers added or removed while this runs may or may not be visited, since the
        /// dictionary is enumerated live.
        /// </summary>
        public void RaiseModifiedEvent()
        {
            var igfns = dCallbacks.GetEnumerator();
            while (igfns.MoveNext())
            {
                object o = igfns.Current.Key;

                if (o is ISynchronizeInvoke)
                {
                    ISynchronizeInvoke isi = o as ISynchronizeInvoke;
                    // InvokeRequired is checked once per key, and the chosen direct or marshalled
                    // call is reused for all of that key's callbacks.
                    var nsi = isi.InvokeRequired ?
                                (Action<ISynchronizeInvoke, Action<DUserInfo>>)((si, fnCallback) => { si.Invoke(fnCallback, aoThis); }) :
                                (Action<ISynchronizeInvoke, Action<DUserInfo>>)((si, fnCallback) => { fnCallback(this); });

                    var fns = igfns.Current.Value.GetEnumerator();
                    while (fns.MoveNext())
                    {
                        nsi(isi, fns.Current);
                    }
                }
                else
                {
                    var fns = igfns.Current.Value.GetEnumerator();
                    while (fns.MoveNext())
                    {
                        fns.Current(this);
                    }
                }
            }
        }


        private string strNickname;

        /// <summary>
        /// 用户昵称
        /// </summary>
        public string Nickname
        {
            get { return strNickname; }
            // Empty or whitespace-only values are stored as null so UnifiedDisplayName can fall
            // through to the next name. Observers are notified on every assignment, even when the
            // value is unchanged.
            set { strNickname = string.IsNullOrWhiteSpace(value) ? null : value; RaiseModifiedEvent(); }
        }


        private string strDisplayName;

        /// <summary>
        /// 备注名
        /// </summary>
        public string DisplayName
        {
            get { return strDisplayName; }
            set { strDisplayName = string.IsNullOrWhiteSpace(value) ? null : value; RaiseModifiedEvent(); }
        }


        /// <summary>
        /// 有效的显示名字，用于界面上的显示。
        /// </summary>
        public string UnifiedDisplayName
        {
            // Picks the remark name first, then the nickname, then the username; for example, with
            // DisplayName null and Nickname "ab" it returns "ab".
            get
            {
                if (string.IsNullOrWhiteSpace(DisplayName))
                {
                    return string.IsNullOrWhiteSpace(Nickname) ? Username : Nickname;
                }
                else
                {
                    return DisplayName;
                }
            }
        }


        private Image imgAvatar;

        /// <summary>
        /// 头像图片，如果没有设置过就生成默认的。
        /// </summary>
        public Image Avatar
        {
            get
            {
                // Draws a default avatar whenever none is held, including after Dispose has
                // released the image.
                if (imgAvatar == null)
                {
                    imgAvatar = DrawDefaultAvatar(UnifiedDisplayName);
                }
                return imgAvatar;
            }
            // Unlike the text setters, this does not notify observers, and the previous image is
            // not disposed here.
            set { imgAvatar = value; }
        }


        /// <summary>
        /// 类型，正常用户或者是群。
        /// </summary>
        public readonly EUserType UserType;


        /// <summary>
        /// 在线状态。
        /// </summary>
        public EStatus iStatus;

        /// <summary>
        /// 显示的状态图标，如果状态为Invisible则显示为Offline。
        /// </summary>
        public EStatus DisplayStatus
        {
            get { return iStatus == EStatus.Invisible ? EStatus.Offline : iStatus; }
        }

        /// <summary>
        /// 用户自己设置的个性签名信息。
        /// </summary>
        private string strSignature;

        /// <summary>
        /// 用户自己设置的个性签名信息。
        /// </summary>
        public string Signature
        {
            get { return strSignature; }
            set { strSignature = string.IsNullOrWhiteSpace(value) ? null : value; RaiseModifiedEvent(); }
        }


        private string strLatestMessage = null;

        /// <summary>
        /// 与本用户最近一次交谈的内容
        /// </summary>
        public string LatestMessage
        {
            get { return strLatestMessage; }
            set { strLatestMessage = string.IsNullOrWhiteSpace(value) ? null : value; RaiseModifiedEvent(); }
        }


        private DateTime dtLatestMessage = DateTime.MinValue;

        /// <summary>
        /// 与本用户最近一次交谈的时间
        /// </summary>
        public DateTime LatestMessageTimestamp
        {
            get { return dtLatestMessage; }
            set { dtLatestMessage = value; RaiseModifiedEvent(); }
        }

        private int iUnreadMessageCount;

        /// <summary>
        /// 未读消息数量
        /// </summary>
        public int UnreadMessageCount
        {
            // CompareExchange with equal values acts as an atomic read, so this returns the latest
            // value written by any thread.
            get { return Interlocked.CompareExchange(ref iUnreadMessageCount, 0, 0); }
            // Negative values are clamped to zero, so setting -3 stores 0.
            set { Interlocked.Exchange(ref iUnreadMessageCount, Math.Max(value, 0)); RaiseModifiedEvent(); }
        }


        /// <summary>
        /// 增加未读消息的数量。
        /// </summary>
        /// <param name="iCount"></param>
        public void IncreaseUnreadMessageCount(int iCount = 1)
        {
            // Any iCount of 1 or less adds exactly one; for example, 0 or -2 still raise the count
            // from 4 to 5.
            if (iCount > 1)
            {
                Interlocked.Add(ref iUnreadMessageCount, iCount);
            }
            else
            {
                Interlocked.Increment(ref iUnreadMessageCount);
            }
            RaiseModifiedEvent();
        }


        /// <summary>
        /// 返回有效的未读消息数目或空字符串（如果数量为零）。
        /// </summary>
        public string GetUnreadMessageCountText(int iMaxUnreadMessageCount)
        {
            int iCount = Interlocked.CompareExchange(ref iUnreadMessageCount, 0, 0);
            // The format prints the cap followed by a literal plus sign. With a cap of 99, a count
            // of 150 gives "99+", 7 gives "7" and 0 gives an empty string.
            return iCount > iMaxUnreadMessageCount ? iMaxUnreadMessageCount.ToString("0\\+") : (iCount > 0 ? iCount.ToString() : string.Empty);
        }


        private int iGroupMemberCount = 0;

        /// <summary>
        /// 群成员数目
        /// </summary>
        public int GroupMembersCount
        {
            // Non-group types always report zero members, whatever was stored.
            get { return (UserType & EUserType.Group) != 0 ? iGroupMemberCount : 0; }
            set
            {
                // For non-group types the value is ignored without error, yet observers are still
                // notified; a negative count on a group throws.
                if ((UserType & EUserType.Group) != 0)
                {
                    if (value < 0) throw new ArgumentOutOfRangeException();
                    iGroupMemberCount = value;
                }
                RaiseModifiedEvent();
            }
        }



        /// <summary>
        /// Draws the text centred on a 72 by 72 transparent bitmap, over a filled and outlined
        /// circle inset by 3 pixels. The caller owns the returned image and must dispose it.
        /// </summary>
        public static Image DrawDefaultAvatar(string strText = "?", bool bRTL = false, bool bClearTypeOff = false)
        {
            var img = new Bitmap(72, 72);
            using (var g = Graphics.FromImage(img))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // bClearTypeOff forces grey-scale anti-aliased text instead of the system default
                // rendering.
                g.TextRenderingHint = bClearTypeOff ? System.Drawing.Text.TextRenderingHint.AntiAlias : System.Drawing.Text.TextRenderingHint.SystemDefault;

                g.Clear(Color.Transparent);
                using (var br = new SolidBrush(Color.Firebrick))
                {
                    g.FillEllipse(br, 3, 3, 66, 66);
                }
                using (var p = new Pen(Color.RoyalBlue, 2.5f))
                {
                    g.DrawEllipse(p, 3, 3, 66, 66);
                }
                using (Font fnt = new Font("Segoe UI", 26f, FontStyle.Regular, GraphicsUnit.Pixel))
                using (var br = new SolidBrush(Color.FloralWhite))
                using (var sf = new StringFormat(StringFormatFlags.NoWrap))
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Trimming = StringTrimming.Character;
                    if (bRTL)
                    {
                        sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                    }
                    if (string.IsNullOrWhiteSpace(strText))
                    {
                        strText = "?";
                    }
                    else
                    {
                        // A name of several words split by spaces or dots is reduced to their
                        // first letters, so "ab.cd ef" becomes "ace". A single-word name is drawn
                        // whole and, with wrapping off, trimmed at a character if it overflows the
                        // box.
                        string[] achUserNames = strText.Split(achUserNameSplitter, StringSplitOptions.RemoveEmptyEntries);
                        if (achUserNames.Length > 1)
                        {
                            StringBuilder sb = new StringBuilder(achUserNames.Length);
                            foreach (string strUserName in achUserNames)
                            {
                                sb.Append(strUserName, 0, 1);
                            }
                            strText = sb.ToString();
                        }
                    }
                    g.DrawString(strText, fnt, br, new Rectangle(0, 0, 72, 72), sf);
                }
            }
            return img;
        }


        public string GetAvatarFilename()
        {
            return GetAvatarFilename(Username);
        }


        public static string GetAvatarFilename(string strUsername)
        {
            // Characters matched by CUtility.rxFilenameEscape become underscores and the png
            // extension is appended; a username with no matched characters, such as abc, gives
            // abc.png.
            return CUtility.rxFilenameEscape.Replace(strUsername, "_") + "." + strAvatarFileFormat;
        }


        public const string strAvatarFileFormat = "png";

        public DUserInfo(string strUsername, EUserType iUserType, Image imgAvatar = null)
        {
            // Built first so callbacks later sent through Invoke receive this instance.
            aoThis = new object[] { this };
            Username = strUsername;
            UserType = iUserType;

            DirectoryInfo diAvatar = DirectoryInfoHelper.GetAvatarDirectory();
            string strAvatarFilename = GetAvatarFilename(strUsername);
            if (imgAvatar == null)
            {
                // GetFiles treats the file name as a search pattern in the avatar directory; a
                // match means an avatar cached by an earlier construction.
                FileInfo[] afi = diAvatar.GetFiles(strAvatarFilename);
                if (afi.Length != 0)
                {
                    try
                    {
                        // Image.FromFile keeps the file open for as long as the image lives, until
                        // Dispose releases it.
                        imgAvatar = Image.FromFile(afi[0].FullName);
                    }
                    catch (Exception)
                    {
                        // An unreadable file is replaced in memory only, and the file stays on
                        // disk. No nickname or remark name is set yet, so the default avatar shows
                        // the username's initials.
                        imgAvatar = DrawDefaultAvatar(UnifiedDisplayName);
                    }
                }
                else
                {
                    imgAvatar = DrawDefaultAvatar(UnifiedDisplayName);
                    // Saving the drawn default lets the next instance for this username load it
                    // from disk instead of redrawing it.
                    imgAvatar.Save(Path.Combine(diAvatar.FullName, strAvatarFilename), fAvatarFileFormat);
                }
            }
            else
            {
                // A supplied image overwrites any cached file for this username.
                imgAvatar.Save(Path.Combine(diAvatar.FullName, strAvatarFilename), fAvatarFileFormat);
            }

            this.imgAvatar = imgAvatar;
        }


        /// <summary>
        /// Releases the avatar image; reading Avatar afterwards draws a fresh default.
        /// </summary>
        public void Dispose()
        {
            if (imgAvatar != null)
            {
                imgAvatar.Dispose();
                imgAvatar = null;
            }
        }

        /// <summary>
        /// Lets a user be compared directly with a username string, using exact, case-sensitive
        /// ordinal comparison.
        /// </summary>
        bool IEquatable<string>.Equals(string other)
        {
            return StringComparer.Ordinal.Equals(Username, other);
        }

        bool IEquatable<DUserInfo>.Equals(DUserInfo other)
        {
            return StringComparer.Ordinal.Equals(Username, other.Username);
        }

        /// <summary>
        /// Only another DUserInfo can be equal, and then only when its username matches ordinally.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (!(obj is DUserInfo)) return false;
            return ((IEquatable<DUserInfo>)this).Equals(obj as DUserInfo);
        }

        public override int GetHashCode()
        {
            // Hashes the username alone, matching the username-only equality above.
            return Username.GetHashCode();
        }

        public static bool operator ==(DUserInfo ui1, DUserInfo ui2)
        {
            // If exactly one side is null the users differ, and two nulls are equal. Otherwise the
            // usernames are compared.
            if (((object)ui1 == null) != ((object)ui2 == null)) return false;
            return (object)ui1 == null || ((IEquatable<DUserInfo>)ui1).Equals(ui2);
        }

        public static bool operator !=(DUserInfo ui1, DUserInfo ui2)
        {
            // Mirror of ==: two nulls are not unequal, while null against a user is.
            if ((object)ui1 == null) return (object)ui2 != null;
            return (object)ui2 == null || !((IEquatable<DUserInfo>)ui1).Equals(ui2);
        }

        /// <summary>
        /// True for Group and TempGroup, since both have the Group bit set.
        /// </summary>
        public bool IsGroup { get { return (UserType & EUserType.Group) != 0; } }

        public bool IsNotGroup { get { return (UserType & EUserType.Group) == 0; } }
    }
}
