// Stand-in for the Agilent.B1500.Nls assembly, which cannot be had here:
// only the members that Agilent.B1500.Test.Methods.ServiceInterface uses.
// It holds no message tables: a message's text is its key and its arguments.
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
    public class NlsMessage
    {
        private readonly string key;
        private readonly object[] args;

        public NlsMessage(string key, params object[] args)
        {
            this.key = key;
            this.args = args;
        }

        public override string ToString()
        {
            string[] texts = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
                texts[i] = Convert.ToString(args[i], CultureInfo.InvariantCulture);
            return texts.Length == 0 ? key : key + ": " + string.Join(", ", texts);
        }
    }

    [Serializable]
    public class NlsException : Exception
    {
        public NlsException() { }
        public NlsException(SystemException inner) : base(null, inner) { }
        public NlsException(NlsException inner) : base(null, inner) { }
        public NlsException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override string Message
        {
            get { return CreateNlsMessage(GetType().FullName).ToString(); }
        }

        protected string Qualify(string name)
        {
            return GetType().FullName + "." + name;
        }

        protected virtual NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key);
        }
    }
}
