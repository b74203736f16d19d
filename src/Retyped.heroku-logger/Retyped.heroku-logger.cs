/*
 * Declares C# bindings, compiled by Bridge.NET to JavaScript, for a leveled logging module. The
 * extern methods have no C# bodies and become direct calls into the script. The Logger interface
 * types an existing script logger object, and each level from trace to fatal takes a message plus
 * an optional data object. A custom logger is built by calling New on the Logger value with a
 * LoggerConfig, which the template turns into a JavaScript constructor call.
 */
using Bridge;

namespace Retyped
{
    [Bridge.GlobalMethods]
    [Scope]
    public static class heroku_logger
    {
        /// <summary>
        /// Script code refers to this field as Logger. No C# code here assigns it, so its value has
        /// to come from the script side.
        /// </summary>
        [Name("Logger")]
        public readonly static heroku_logger.Logger LoggerInstance;

        /// <summary>
        /// Both overloads of each level map to the same script function name; the second also
        /// passes a data object with the message.
        /// </summary>
        public static extern void trace(string message);

        public static extern void trace(string message, IObject data);

        public static extern void debug(string message);

        public static extern void debug(string message, IObject data);

        public static extern void info(string message);

        public static extern void info(string message, IObject data);

        public static extern void warn(string message);

        public static extern void warn(string message, IObject data);

        public static extern void error(string message);

        public static extern void error(string message, IObject data);

        public static extern void fatal(string message);

        public static extern void fatal(string message, IObject data);

        [FormerInterface]
        [CombinedClass]
        [StaticInterface("Logger")]
        public class LoggerConfig : IObject
        {
            /// <summary>
            /// Extern constructor, so calling it from C# emits a script constructor call that takes
            /// another config object.
            /// </summary>
            public extern LoggerConfig(heroku_logger.LoggerConfig config);

            public static extern void trace(string message);

            public static extern void trace(string message, IObject data);

            public static extern void debug(string message);

            public static extern void debug(string message, IObject data);

            public static extern void info(string message);

            public static extern void info(string message, IObject data);

            public static extern void warn(string message);

            public static extern void warn(string message, IObject data);

            public static extern void error(string message);

            public static extern void error(string message, IObject data);

            public static extern void fatal(string message);

            public static extern void fatal(string message, IObject data);

            /// <summary>
            /// Options the logger reads from the config object. The three flags are nullable, so
            /// any of them can be left unset.
            /// </summary>
            public virtual string level { get; set; }

            public virtual System.Nullable<bool> color { get; set; }

            public virtual System.Nullable<bool> readable { get; set; }

            public virtual System.Nullable<bool> prefix { get; set; }
        }

        [Bridge.IgnoreCast]
        public interface Logger : IObject
        {
            void trace(string message);

            void trace(string message, IObject data);

            void debug(string message);

            void debug(string message, IObject data);

            void info(string message);

            void info(string message, IObject data);

            void warn(string message);

            void warn(string message, IObject data);

            void error(string message);

            void error(string message, IObject data);

            void fatal(string message);

            void fatal(string message, IObject data);

            /// <summary>
            /// The template emits new {this}(config), so the receiver acts as a constructor and no
            /// script method named New is called.
            /// </summary>
            [Bridge.Template("new {this}({0})")]
            heroku_logger.LoggerConfig New(heroku_logger.LoggerConfig config);
        }
    }
}
