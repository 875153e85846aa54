/*
 * Sends mail through one shared COM session created from the ProgID 'Lotus.NotesSession', reusing
 * a single document from the mail database per initialization for every message. The
 * LotusNotesMail property builds the one instance on first use, and NotesPassword must hold a
 * non-empty value by then, or initialization fails and the failure is stored instead of thrown.
 * Every Send overload ends in the locked Send, which rethrows a stored failure and then fills the
 * shared document's Body, Subject, From, CopyTo and BlindCopyTo items before sending it. The
 * MailMessage overload first copies attachments to temp files and deletes them afterwards.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.ObjectModel;

using Microsoft.Win32;
using System.Text;

namespace SOLLETRO.Mail
{
    public class LotusNotes : IDisposable
    {
        /// <summary>
        /// Codes passed to EmbedObject; AttachFile passes EMBED_ATTACHMENT to embed each file.
        /// </summary>
        internal enum EMBED_TYPE
        {
            EMBED_ATTACHMENT = 1454,
            EMBED_OBJECT = 1453,
            EMBED_OBJECTLINK = 1452
        }

        /// <summary>
        /// Shared by every user of the class; read by InitNotesComponent and written under lockObj
        /// by the NotesPassword setter.
        /// </summary>
        private static string notesPassword;

        /// <summary>
        /// Captures one digit that is followed by a dot, and InitNotesComponent takes the first
        /// match: 'Release 8.5' yields 8, while a text such as '10.0' yields 0 because '1' is not
        /// followed by a dot.
        /// </summary>
        private static Regex versionRegex = new Regex(@"(?<v>[0-9])\.");



        private static LotusNotes instance = null;
        private bool disposed = false;
        /// <summary>
        /// Stays 0 when the version text has no digit followed by a dot, since TryParse is then
        /// never reached.
        /// </summary>
        private int notesVersion = 0;
        /// <summary>
        /// Reused for every message; each send overwrites its items instead of creating a new
        /// document.
        /// </summary>
        private Variant notesDoc;
        private Variant notesSession;
        /// <summary>
        /// Holds the error from the last initialization, and while not null it makes Send throw.
        /// </summary>
        private Exception exception;

        /// <summary>
        /// Guards singleton creation, password changes with their reinitialization, and every send,
        /// so none of these overlap.
        /// </summary>
        private static readonly object lockObj = new object();
        /// <summary>
        /// 单例模式--为 LotusNotes
        /// </summary>
        public static LotusNotes LotusNotesMail
        {
            get
            {
                if (instance != null)
                {
                    return instance;
                }
                lock (lockObj)
                {
                    // Second check inside the lock stops two threads that both saw null from each
                    // building a session.
                    if (instance != null)
                    {
                        return instance;
                    }
                    instance = new LotusNotes();
                    return instance;
                }
            }
        }

        public static string NotesPassword
        {
            get
            {
                return notesPassword;
            }
            // Only a changed value on an existing instance triggers reinitialization; setting it
            // before the first LotusNotesMail access just stores it, and setting the same value
            // again does nothing.
            set
            {
                string oldPass;
                lock (lockObj)
                {
                    oldPass = notesPassword;
                    notesPassword = value;

                    //认为密码是会发生改变的，只是改变的不是密码比较少
                    if (oldPass != value && instance != null)
                    {
                        instance.exception = new InvalidOperationException(SR.GetString("LotusNotes_Is_Temp_UnUseful"));
                        // The old document and session are disposed before a new session is
                        // initialized with the new password.
                        instance.ReleaseNotesRes();
                        Thread.Sleep(200);
                        instance.InitLotusNotes();
                    }
                }
            }
        }
        /// <summary>
        /// Captures any initialization error in exception so that neither the constructor nor the
        /// password setter throws; Send reports it later.
        /// </summary>
        private void InitLotusNotes()
        {
            try
            {
                InitNotesComponent();
                exception = null;
            }
            catch (Exception ex)
            {
                exception = ex;
            }
        }
        private LotusNotes()
        {
            InitLotusNotes();
        }


        /// <summary>
        /// Builds the session, opens the mail database through the database directory, then creates
        /// the reusable document, each step needing the object made by the one before; an empty
        /// password throws here and InitLotusNotes stores it.
        /// </summary>
        private void InitNotesComponent()
        {
            string pass = NotesPassword;

            if (string.IsNullOrEmpty(pass))
            {
                throw new ArgumentException("LotesNotes Password can't be empty,you forget setting it?");
            }
            notesSession = Variant.CreateComInstance("Lotus.NotesSession");
            notesSession.InvokeMethod("Initialize", pass);
            Variant notesDb = Variant.CreateInstance(notesSession.InvokeMethod("GetDbDirectory", ""));
            Variant mailDb = Variant.CreateInstance(notesDb.InvokeMethod("OpenMailDatabase"));
            notesDoc = Variant.CreateInstance(mailDb.InvokeMethod("CreateDocument"));

            string notesVersion = (string)notesSession["NotesVersion"];
            MatchCollection mc = versionRegex.Matches(notesVersion);
            if (mc.Count > 0)
            {
                int.TryParse(mc[0].Groups["v"].Value, out this.notesVersion);
            }
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="from">Address of sender</param>
        /// <param name="subject">Subject of mail</param>
        /// <param name="body">Content of mail</param>
        public void Send(string subject, string body, string from, bool isBodyHtml,
            string[] to, string[] cc, string[] bcc, System.Collections.ArrayList attachments)
        {
            // Locks lockObj, which the password setter holds while it replaces the document, so
            // concurrent sends cannot mix their items nor lose the document mid-send.
            lock (lockObj)
            {
                // Wraps the stored initialization error as the inner exception, so a missing
                // password surfaces on the first send rather than on construction.
                if (exception != null)
                {
                    throw new InvalidOperationException(SR.GetString("Init_LotusNote_Component_Fail"), exception);
                }
                SetNoteBody(subject, body, from, isBodyHtml, to, cc, bcc, attachments);
            }
        }

        /// <summary>
        /// Creates a fresh Body rich-text item on the shared document for each message, with
        /// PassThruHTML set to 1 for HTML bodies and 0 otherwise, then appends the style and the
        /// text before sending.
        /// </summary>
        private void SetNoteBody(string subject, string body, string from, bool isBodyHtml,
            string[] to, string[] cc, string[] bcc, System.Collections.ArrayList attachments)
        {
            try
            {
                using (Variant notesBody = Variant.CreateInstance(notesDoc.InvokeMethod("CreateRichTextItem", "Body")))
                using (Variant notesStyle = Variant.CreateInstance(notesSession.InvokeMethod("CreateRichTextStyle")))
                {
                    notesStyle["PassThruHTML"] = isBodyHtml ? 1 : 0;
                    notesBody.InvokeMethod("AppendStyle", notesStyle.VariantObj);
                    notesBody.InvokeMethod("AppendText", body);

                    SendNotes(subject, from, to, cc, bcc, attachments, notesBody);
                }
            }
            finally
            {
                // Removing Body even after a failed send keeps the next message from finding this
                // body still on the reused document.
                notesDoc.InvokeMethod("RemoveItem", "Body");
            }
        }

        private void SendNotes(string subject, string from, string[] to, string[] cc, string[] bcc,
            System.Collections.ArrayList attachments, Variant notesBody)
        {
            // From is written only when non-empty, so an empty sender leaves whatever From item
            // the shared document already holds.
            if (!string.IsNullOrEmpty(from))
            {
                notesDoc.InvokeMethod("ReplaceItemValue", "From", from);
            }
            notesDoc.InvokeMethod("ReplaceItemValue", "Subject", string.IsNullOrEmpty(subject) ? "" : subject);

            if (attachments != null && attachments.Count > 0)
                AttachFile(notesBody, attachments);

            // CopyTo and BlindCopyTo are always overwritten, with an empty array when absent, so
            // recipients of an earlier message on the reused document are not carried over.
            if (cc != null && cc.Length > 0)
            {
                notesDoc.InvokeMethod("ReplaceItemValue", "CopyTo", cc);
            }
            else
                notesDoc.InvokeMethod("ReplaceItemValue", "CopyTo", new string[0]);


            if (bcc != null && bcc.Length > 0)
            {
                notesDoc.InvokeMethod("ReplaceItemValue", "BlindCopyTo", bcc);
            }
            else
                notesDoc.InvokeMethod("ReplaceItemValue", "BlindCopyTo", new string[0]);

            // The To recipients are handed to Send directly instead of being stored as an item.
            notesDoc.InvokeMethod("Send", false, to);
        }

        /// <summary>
        /// Keeps only the bare address of each entry and drops display names; an empty collection
        /// gives an empty array.
        /// </summary>
        private static string[] ConvertMailAddressCollection(MailAddressCollection addresses)
        {
            string[] address = new string[addresses.Count];
            for (int i = 0; i < addresses.Count; i++)
            {
                address[i] = addresses[i].Address;
            }
            return address;
        }
        /// <summary>
        /// Attachments become temp files because AttachFile embeds by file path; the finally block
        /// deletes them whether or not the send succeeds.
        /// </summary>
        public void Send(MailMessage message)
        {
            ArrayList attachmentFiles = null;
            try
            {
                attachmentFiles = CreateAttachmentTempFiles(message.Attachments);

                string from = string.Empty;
                if (message.From != null)
                {
                    string senderName = message.From.DisplayName;
                    senderName = string.IsNullOrEmpty(senderName) ? message.From.User : senderName;
                    senderName = string.IsNullOrEmpty(senderName) ? message.From.Address : senderName;
                    if (!string.IsNullOrEmpty(senderName))
                        from = senderName;
                }
                string[] to = ConvertMailAddressCollection(message.To);
                string[] cc = ConvertMailAddressCollection(message.CC);
                string[] bcc = ConvertMailAddressCollection(message.Bcc);
                Send(message.Subject, message.Body, from, message.IsBodyHtml, to, cc, bcc, attachmentFiles);
            }
            finally
            {
                if (attachmentFiles != null) ClearAttachmentTempFiles(attachmentFiles);
            }
        }

        public void Send(string from, string recipients, string subject, string body, System.Collections.ArrayList attachments)
        {
            Send(subject, body, from, true, recipients.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), null, null, attachments);
        }
        /// <summary>
        /// 创建附件的临时文件
        /// </summary>
        /// <param name="attachments"></param>
        /// <returns></returns>
        public static ArrayList CreateAttachmentTempFiles(Collection<Attachment> attachments)
        {
            // Returns null rather than an empty list when there is nothing to attach, and
            // Send(MailMessage) checks for null to skip cleanup.
            if (attachments.Count == 0) return null;
            // Each call writes into its own folder, so concurrent sends of attachments with the
            // same name do not share a file.
            string tempPath = Path.GetFullPath(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            // The trailing separator makes the StartsWith check below reject a sibling folder
            // whose name merely begins with the same GUID.
            if (!tempPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                tempPath += Path.DirectorySeparatorChar;
            }
            ArrayList list = new ArrayList(attachments.Count);
            foreach (Attachment attachment in attachments)
            {
                string path = Path.GetFullPath(Path.Combine(tempPath, attachment.Name));
                // The full path must stay strictly inside this call's temp folder, so names holding
                // ".." or a rooted path are refused.
                if (path.Length <= tempPath.Length ||
                    !path.StartsWith(tempPath, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("Attachment name '" + attachment.Name + "' is not a valid file name.", "attachments");
                }
                // Created inside the loop, so no folder is made when the first name is refused;
                // CreateDirectory leaves an existing folder alone on later passes.
                Directory.CreateDirectory(tempPath);
                FileInfo info = new FileInfo(path);
                if (info.Exists)
                {
                    // A file here can only come from an earlier attachment with the same name in
                    // this call, and the later attachment replaces it.
                    info.Delete();
                }
                // The whole attachment is buffered in memory, sized from the stream's Length.
                byte[] buffer = new byte[attachment.ContentStream.Length];
                attachment.ContentStream.Position = 0;
                // Reads until the buffer is full or the stream ends; the stream must be seekable,
                // because its Length and Position are used.
                int read = 0, count;
                while (read < buffer.Length && (count = attachment.ContentStream.Read(buffer, read, buffer.Length - read)) > 0)
                    read += count;
                using (FileStream stream = info.Create())
                {
                    stream.Write(buffer, 0, buffer.Length);
                }
                // Full paths are what AttachFile embeds and what ClearAttachmentTempFiles deletes.
                list.Add(path);
            }
            return list;
        }
        /// <summary>
        /// 清除附件的临时文件
        /// </summary>
        /// <param name="list"></param>
        private void ClearAttachmentTempFiles(ArrayList list)
        {
            // All paths share one folder, so once the files are gone the non-recursive
            // Directory.Delete can remove the folder of the first path; the list is never empty,
            // because CreateAttachmentTempFiles returns null instead.
            foreach (string path in list)
            {
                File.Delete(path);
            }
            Directory.Delete(Path.GetDirectoryName((string)list[0]));
        }

        /// <summary>
        /// A line break separates the body text from the embedded files.
        /// </summary>
        private void AttachFile(Variant notesbody, System.Collections.ArrayList attachments)
        {
            if (attachments == null || attachments.Count == 0) return;
            notesbody.InvokeMethod("AppendText", "\r\n");
            foreach (string attachment in attachments)
            {
                notesbody.InvokeMethod("EmbedObject", EMBED_TYPE.EMBED_ATTACHMENT, "file", attachment, "");
            }
        }

        /// <summary>
        /// Explicit implementation, so callers must cast to IDisposable; the disposed flag turns
        /// later calls into no-ops.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                ReleaseNotesRes();
            }
        }

        /// <summary>
        /// Disposes and nulls the document and session wrappers; used by Dispose and by the
        /// password setter before reinitializing.
        /// </summary>
        private void ReleaseNotesRes()
        {
            if (notesDoc != null)
            {
                ((IDisposable)notesDoc).Dispose();
                notesDoc = null;
            }
            if (notesSession != null)
            {
                ((IDisposable)notesSession).Dispose();
                notesSession = null;
            }
        }
    }
}
