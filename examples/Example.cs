/*
 * Shows how the binding is called: module-level info and error, warn on the exported
 * LoggerInstance, then setting level to "debug" before building a configured logger.
 */
using Bridge;
using Retyped;

namespace Examples
{
    public static class Example
    {
        public static void Log(heroku_logger.LoggerConfig config, IObject data)
        {
            heroku_logger.info("Server started");
            heroku_logger.error("Request failed", data);
            heroku_logger.LoggerInstance.warn("Disk almost full", data);

            config.level = "debug";
            heroku_logger.LoggerConfig logger = heroku_logger.LoggerInstance.New(config);
            heroku_logger.LoggerConfig.debug("Logger configured", logger);
        }
    }
}
