/*
 * Defines the exceptions raised for bad waveform channels, patterns, macros, datum assignments,
 * test setup names and script expression types, all built on NlsException. Each class that carries
 * data follows the same pattern. GetObjectData writes its fields into SerializationInfo under keys
 * passed through Qualify, and the serialization constructor reads them back under the same keys.
 * CreateNlsMessage then passes the same fields to the localized message as arguments. A subclass
 * that adds a field has to extend all three places together, after the base call, or a
 * serialization round trip loses the value or fails on a missing key.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using Agilent.B1500.Nls;


namespace Agilent.B1500.Test.Methods.ServiceInterface
{
    /// <summary>
    /// Abstract root of the waveform-content exceptions; it adds no data and only forwards the
    /// three constructor forms to NlsException.
    /// </summary>
    [Serializable]
    public abstract class AlwgInvalidException : NlsException
    {
        public AlwgInvalidException() : base() { }
        /// <summary>
        /// Wraps a SystemException as the inner cause of this exception.
        /// </summary>
        public AlwgInvalidException(SystemException e) : base(e) { }
        /// <summary>
        /// Derived serialization constructors chain here, so NlsException restores its own state
        /// before they read their fields.
        /// </summary>
        public AlwgInvalidException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }


    /// <summary>
    /// Carries the channel name as the single argument of its localized message.
    /// </summary>
    [Serializable]
    public class AlwgEmptyPatternException : AlwgInvalidException
    {
        protected string channelName;

        public AlwgEmptyPatternException(string channelName)
        {
            // A null name becomes string.Empty, so ChannelName, the serialized value and the
            // message argument are never null.
            this.channelName = channelName != null ? channelName : string.Empty;
        }
        public AlwgEmptyPatternException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The key must match the one written in GetObjectData; otherwise GetString throws
            // SerializationException during deserialization.
            channelName = info.GetString(Qualify("channelName"));
        }

        public string ChannelName { get { return channelName; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call comes first so NlsException stores its own members before this class
            // adds channelName.
            base.GetObjectData(info, context);
            info.AddValue(Qualify("channelName"), channelName);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The argument order fixes how the placeholders in the message text for key are
            // filled; channelName is the only argument.
            return new NlsMessage(key, channelName);
        }
    }

    /// <summary>
    /// Carries no data, so its message depends on the key alone.
    /// </summary>
    [Serializable]
    public class AlwgEmptySequenceException : AlwgInvalidException
    {
        public AlwgEmptySequenceException() : base() { }
        public AlwgEmptySequenceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Same shape as the empty-pattern exception, but holds a pattern name instead of a channel
    /// name.
    /// </summary>
    [Serializable]
    public class AlwgInvalidPatternException : AlwgInvalidException
    {
        protected string patternName;

        public AlwgInvalidPatternException(string patternName)
        {
            // Null becomes string.Empty, for the same reason as in the empty-pattern exception.
            this.patternName = patternName != null ? patternName : string.Empty;
        }
        public AlwgInvalidPatternException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            patternName = info.GetString(Qualify("patternName"));
        }

        public string PatternName { get { return patternName; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("patternName"), patternName);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, patternName);
        }
    }

    /// <summary>
    /// Carries a channel together with a required and a maximum amount, so the message can show
    /// both amounts.
    /// </summary>
    [Serializable]
    public class AlwgWaveformMemoryOutOfRangeException : AlwgInvalidException
    {
        protected string channelName;
        protected int requiredSpace;
        protected int maxSpace;

        public AlwgWaveformMemoryOutOfRangeException(string channelName, int requiredSpace, int maxSpace)
        {
            this.channelName = channelName;
            this.requiredSpace = requiredSpace;
            this.maxSpace = maxSpace;
        }
        public AlwgWaveformMemoryOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            channelName = info.GetString(Qualify("channelName"));
            // The integers are read with GetInt32, matching the int values stored by AddValue in
            // GetObjectData.
            requiredSpace = info.GetInt32(Qualify("requiredSpace"));
            maxSpace = info.GetInt32(Qualify("maxSpace"));
        }

        public string ChannelName { get { return channelName; } }
        public int RequiredSpace { get { return requiredSpace; } }
        public int MaxSpace { get { return maxSpace; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("channelName"), channelName);
            info.AddValue(Qualify("requiredSpace"), requiredSpace);
            info.AddValue(Qualify("maxSpace"), maxSpace);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // Arguments go in the order channel, required, maximum; for example "CH1", 5000 and
            // 4096 fill the first, second and third placeholders of the message text.
            return new NlsMessage(key, channelName, requiredSpace, maxSpace);
        }
    }

    /// <summary>
    /// Derives directly from NlsException and can wrap an inner NlsException as its cause.
    /// </summary>
    [Serializable]
    public class InvalidMacroNameException : NlsException
    {
        private string name;

        /// <summary>
        /// Chains with a null inner exception, so both constructors share the null-to-empty
        /// handling of name.
        /// </summary>
        public InvalidMacroNameException(string name) : this(name, null) { }
        public InvalidMacroNameException(string name, NlsException inner)
            : base(inner)
        {
            this.name = name != null ? name : string.Empty;
        }

        public InvalidMacroNameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            name = info.GetString(Qualify("name"));
        }

        public string Name { get { return name; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), name);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, name);
        }
    }

    /// <summary>
    /// Reuses the base field, serialization and message, so only the type tells it apart; a catch
    /// for InvalidMacroNameException also catches it.
    /// </summary>
    [Serializable]
    public class DuplicateMacroNameException : InvalidMacroNameException
    {
        public DuplicateMacroNameException(string name) : base(name) { }
        public DuplicateMacroNameException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// No data, so both constructors only forward to NlsException.
    /// </summary>
    [Serializable]
    public class EmptyAlwgChannelNameException : NlsException
    {
        public EmptyAlwgChannelNameException() : base() { }
        public EmptyAlwgChannelNameException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Pattern-name counterpart of the channel-name exception above, likewise without data.
    /// </summary>
    [Serializable]
    public class EmptyAlwgPatternNameException : NlsException
    {
        public EmptyAlwgPatternNameException() : base() { }
        public EmptyAlwgPatternNameException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// 指定された名前が規約に沿った 1 つ以上のチャネル表現に一致しないことを示す例外。
    /// </summary>
    [Serializable]
    public class InvalidAlwgChannelNameException : NlsException
    {
        private string name;
        /// <summary>
        /// Held as one string and used only as the second message argument.
        /// </summary>
        private string exceptions;

        public InvalidAlwgChannelNameException(string name, string exceptions)
        {
            this.name = name != null ? name : string.Empty;
            this.exceptions = exceptions != null ? exceptions : string.Empty;
        }
        public InvalidAlwgChannelNameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            name = info.GetString(Qualify("name"));
            exceptions = info.GetString(Qualify("exceptions"));
        }

        public string Name { get { return name; } }
        public string Exceptions { get { return exceptions; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), name);
            info.AddValue(Qualify("exceptions"), exceptions);
        }
        /// <summary>
        /// name and then exceptions become the two message arguments, in that order.
        /// </summary>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, name, exceptions);
        }
    }

    /// <summary>
    /// 指定された名前が規約に沿った 1 つ以上のパターン識別子表現に一致しないことを示す例外。
    /// </summary>
    [Serializable]
    public class InvalidAlwgPatternNameException : NlsException
    {
        private string name;
        private string exceptions;

        public InvalidAlwgPatternNameException(string name, string exceptions)
        {
            this.name = name != null ? name : string.Empty;
            this.exceptions = exceptions != null ? exceptions : string.Empty;
        }
        public InvalidAlwgPatternNameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            name = info.GetString(Qualify("name"));
            exceptions = info.GetString(Qualify("exceptions"));
        }

        public string Name { get { return name; } }
        public string Exceptions { get { return exceptions; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), name);
            info.AddValue(Qualify("exceptions"), exceptions);
        }
        /// <summary>
        /// Same argument order as the channel-name variant: name first, exceptions second.
        /// </summary>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, name, exceptions);
        }
    }

    /// <summary>
    /// Abstract base for failures between a left-hand and a right-hand datum; subclasses add only
    /// their type, and both sides are non-null strings after construction.
    /// </summary>
    [Serializable]
    public abstract class InvalidDatumAssignmentException : NlsException
    {
        private string lhs;
        private string rhs;

        /// <summary>
        /// Protected, so only subclasses can create it; a null on either side becomes string.Empty.
        /// </summary>
        protected InvalidDatumAssignmentException(string lhs, string rhs)
        {
            this.lhs = lhs != null ? lhs : string.Empty;
            this.rhs = rhs != null ? rhs : string.Empty;
        }
        protected InvalidDatumAssignmentException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            lhs = info.GetString(Qualify("lhs"));
            rhs = info.GetString(Qualify("rhs"));
        }

        public string Lhs { get { return lhs; } }
        public string Rhs { get { return rhs; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("lhs"), lhs);
            info.AddValue(Qualify("rhs"), rhs);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // For every subclass, lhs is the first message argument and rhs the second.
            return new NlsMessage(key, lhs, rhs);
        }
    }

    /// <summary>
    /// Same shape as InvalidMacroNameException: a single name plus an optional inner NlsException.
    /// </summary>
    [Serializable]
    public class InvalidDatumNameException : NlsException
    {
        private string name;

        public InvalidDatumNameException(string name) : this(name, null) { }
        public InvalidDatumNameException(string name, NlsException inner)
            : base(inner)
        {
            this.name = name != null ? name : string.Empty;
        }

        public InvalidDatumNameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            name = info.GetString(Qualify("name"));
        }

        public string Name { get { return name; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), name);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, name);
        }
    }

    /// <summary>
    /// Stores both the macro name and the procedure text, and can wrap an inner NlsException.
    /// </summary>
    [Serializable]
    public class InvalidMacroProcedureException : NlsException
    {
        private string name;
        private string procedure;

        public InvalidMacroProcedureException(string name, string procedure, NlsException inner)
            : base(inner)
        {
            this.name = name != null ? name : string.Empty;
            this.procedure = procedure != null ? procedure : string.Empty;
        }

        public InvalidMacroProcedureException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            name = info.GetString(Qualify("name"));
            procedure = info.GetString(Qualify("procedure"));
        }

        public string Name { get { return name; } }
        public string Procedure { get { return procedure; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), name);
            info.AddValue(Qualify("procedure"), procedure);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // name first, procedure second.
            return new NlsMessage(key, name, procedure);
        }
    }

    /// <summary>
    /// Base for test setup name problems; it carries no data, so its message depends on the key
    /// only.
    /// </summary>
    [Serializable]
    public class InvalidTestSetupNameException : NlsException
    {
        public InvalidTestSetupNameException() : base() { }
        public InvalidTestSetupNameException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Adds the maximum allowed value so the message can state the limit.
    /// </summary>
    [Serializable]
    public class TooLongTestSetupNameException : InvalidTestSetupNameException
    {
        private int max;

        public TooLongTestSetupNameException(int max)
        {
            this.max = max;
        }
        public TooLongTestSetupNameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            max = info.GetInt32(Qualify("max"));
        }

        public int Max { get { return max; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("max"), max);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The limit is the only message argument.
            return new NlsMessage(key, max);
        }
    }

    /// <summary>
    /// Holds no state or logic; it only groups the State and Action enumerations under one type,
    /// and its constructor does nothing.
    /// </summary>
    public class IterationWaiter
    {
        public IterationWaiter() { }

        /// <summary>
        /// With no explicit values, INIT, WAITING and REACHED have the underlying values 0, 1 and 2
        /// in declaration order.
        /// </summary>
        public enum State { INIT, WAITING, REACHED }
        public enum Action { TRIG, NOP, END }
    }

    /// <summary>
    /// Abstract base for exceptions about a script expression of the wrong kind; subclasses differ
    /// only in type and share the stored expression, its serialization and its one-argument
    /// message.
    /// </summary>
    [Serializable]
    public abstract class ScriptTypeException : NlsException
    {
        /// <summary>
        /// readonly, so it is assigned only in the two constructors, including the deserialization
        /// one.
        /// </summary>
        protected readonly string expression;

        protected ScriptTypeException(string expression)
        {
            // A null expression becomes string.Empty before it is stored.
            this.expression = expression == null ? string.Empty : expression;
        }
        protected ScriptTypeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            expression = info.GetString(Qualify("expression"));
        }

        public string Expression { get { return expression; } }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("expression"), expression);
        }
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, expression);
        }
    }

    /// <summary>
    /// Like its siblings below, it adds nothing beyond its type to ScriptTypeException.
    /// </summary>
    [Serializable]
    public class NonAlwgDataScriptException : ScriptTypeException
    {
        public NonAlwgDataScriptException(string expression) : base(expression) { }
        public NonAlwgDataScriptException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class NonDescriptorScriptException : ScriptTypeException
    {
        public NonDescriptorScriptException(string expression) : base(expression) { }
        public NonDescriptorScriptException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class NonNumericScriptException : ScriptTypeException
    {
        public NonNumericScriptException(string expression) : base(expression) { }
        public NonNumericScriptException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class NonNumericVectorScriptException : ScriptTypeException
    {
        public NonNumericVectorScriptException(string expression) : base(expression) { }
        public NonNumericVectorScriptException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class NonResourceDescriptorScriptException : ScriptTypeException
    {
        public NonResourceDescriptorScriptException(string expression) : base(expression) { }
        public NonResourceDescriptorScriptException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class NonStringScriptException : ScriptTypeException
    {
        public NonStringScriptException(string expression) : base(expression) { }
        public NonStringScriptException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Passes a null inner exception, so it never wraps a cause; otherwise it is the base class
    /// keyed by type.
    /// </summary>
    [Serializable]
    public class RecursiveMacroProcedureException : InvalidMacroProcedureException
    {
        public RecursiveMacroProcedureException(string name, string procedure) : base(name, procedure, null) { }
        public RecursiveMacroProcedureException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// 演算対象変数の型がターゲットと演算子の整合が取れないことを示す例外。
    /// </summary>
    [Serializable]
    public class TypeMismatchingDatumAssignmentException : InvalidDatumAssignmentException
    {
        public TypeMismatchingDatumAssignmentException(string lhs, string rhs) : base(lhs, rhs) { }
        public TypeMismatchingDatumAssignmentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Both sides are still passed, so the message can name them.
    /// </summary>
    [Serializable]
    public class UndefinedLhsDatumException : InvalidDatumAssignmentException
    {
        public UndefinedLhsDatumException(string lhs, string rhs) : base(lhs, rhs) { }
        public UndefinedLhsDatumException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Counterpart of UndefinedLhsDatumException for the right-hand side, with the same two message
    /// arguments.
    /// </summary>
    [Serializable]
    public class UndefinedRhsDatumException : InvalidDatumAssignmentException
    {
        public UndefinedRhsDatumException(string lhs, string rhs) : base(lhs, rhs) { }
        public UndefinedRhsDatumException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
