// Stand-in for Mono.Android's Android.Content, Android.Net and Android.Provider: intents, strings,
// assets, and an in-memory contacts provider.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;

namespace Android.Content
{
    public class Context
    {
        public string GetString(int resId) => Host.String(resId);
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        readonly Dictionary<string, string> extras = new Dictionary<string, string>();
        internal readonly Type Component;
        internal readonly string Action;
        internal readonly Android.Net.Uri Data;

        public Intent(Context packageContext, Type type) => Component = type;

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
    }

    public class DialogClickEventArgs : EventArgs { }

    public class ContentProviderOperation
    {
        internal Android.Net.Uri Uri;
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal readonly Dictionary<string, int> BackReferences = new Dictionary<string, int>();

        public static Builder NewInsert(Android.Net.Uri uri) => new Builder(new ContentProviderOperation { Uri = uri });

        public class Builder
        {
            readonly ContentProviderOperation operation;

            internal Builder(ContentProviderOperation operation) => this.operation = operation;

            public Builder WithValue(string key, object value)
            {
                operation.Values[key] = value;
                return this;
            }

            public Builder WithValueBackReference(string key, int previousResult)
            {
                operation.BackReferences[key] = previousResult;
                return this;
            }

            public ContentProviderOperation Build() => operation;
        }
    }

    public class ContentResolver
    {
        /// <summary>
        /// The contacts provider: a RawContacts insert makes a contact; a Data insert refers back to it
        /// and gives its name or phone by mimetype. All of the batch is applied, or none of it.
        /// </summary>
        public void ApplyBatch(string authority, IList<ContentProviderOperation> operations)
        {
            if (authority != "com.android.contacts") throw new ArgumentException("Unknown authority " + authority);
            // Contacts made so far sit at the index of the operation that made them, which is what
            // a back reference's number points at; ApplyBatch here returns nothing, unlike
            // Android, which gives back one result per operation.
            var results = new Contact[operations.Count];
            var made = new List<Contact>();
            for (int i = 0; i < operations.Count; i++)
            {
                var op = operations[i];
                // Uri has no Equals here, so this is a reference test: only the shared
                // RawContacts.ContentUri object counts, and an equal string parsed anew falls
                // through to the data branch, unlike Android, where Uri equality compares the
                // text.
                if (op.Uri == Android.Provider.ContactsContract.RawContacts.ContentUri)
                {
                    made.Add(results[i] = new Contact());
                    continue;
                }
                var contact = results[op.BackReferences["raw_contact_id"]];
                var data = (string)op.Values["data1"];
                // Only name and phone rows set anything; a row of any other mimetype is dropped
                // here, while Android stores it.
                switch ((string)op.Values["mimetype"])
                {
                    case "vnd.android.cursor.item/name": contact.Name = data; break;
                    case "vnd.android.cursor.item/phone_v2": contact.Phone = data; break;
                }
            }
            Host.Run(() => Host.Contacts.AddRange(made));
        }
    }
}

namespace Android.Content.Res
{
    public class AssetManager
    {
        public Stream Open(string fileName) => File.OpenRead(Host.File("Assets/" + fileName));
    }
}

namespace Android.Content.PM
{
    /// <summary>Imported by the app, not used.</summary>
    public class PackageManager { }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text) => this.text = text;

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }
}

namespace Android.Provider
{
    public static class ContactsContract
    {
        public static class RawContacts
        {
            public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/raw_contacts");
        }

        public static class Data
        {
            public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data");
        }
    }
}

namespace Android
{
    /// <summary>The platform's own resources.</summary>
    public static class Resource
    {
        public static class Layout
        {
            public const int SimpleListItem1 = 17367043;
        }

        public static class Id
        {
            public const int Text1 = 16908308;
        }
    }
}
