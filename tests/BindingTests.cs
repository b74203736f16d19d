/*
 * Checks the heroku_logger binding by reflection, without running it: attributes on the module
 * class, the exported Logger field, the LoggerConfig type, and the six log-level overloads each
 * must expose. Argument and AssertLevels hold the shared lookups.
 */
using System;
using System.Linq;
using System.Reflection;
using Bridge;
using Xunit;

namespace Retyped.Tests
{
    public class BindingTests
    {
        private static object Argument(MemberInfo member, Type attribute)
        {
            // Single throws unless the attribute appears exactly once and its constructor took
            // exactly one argument, so an absent or duplicated attribute fails the test here.
            return member.GetCustomAttributesData().Single(a => a.AttributeType == attribute).ConstructorArguments.Single().Value;
        }

        private static void AssertLevels(Type type)
        {
            foreach (var level in new[] { "trace", "debug", "info", "warn", "error", "fatal" })
            {
                // GetMethod matches the exact parameter list, so each level needs both a
                // message-only overload and a message-plus-IObject overload, twelve checks per
                // type.
                Assert.NotNull(type.GetMethod(level, new[] { typeof(string) }));
                Assert.NotNull(type.GetMethod(level, new[] { typeof(string), typeof(IObject) }));
            }
        }

        [Fact]
        public void LogsThroughTheModule()
        {
            Assert.True(typeof(heroku_logger).IsDefined(typeof(GlobalMethodsAttribute)));
            Assert.True(typeof(heroku_logger).IsDefined(typeof(ScopeAttribute)));
            AssertLevels(typeof(heroku_logger));
        }

        [Fact]
        public void ExportsLogger()
        {
            var field = typeof(heroku_logger).GetField("LoggerInstance");
            Assert.Equal("Logger", Argument(field, typeof(NameAttribute)));
            Assert.Equal(typeof(heroku_logger.Logger), field.FieldType);
            AssertLevels(typeof(heroku_logger.Logger));
        }

        [Fact]
        public void ConfiguresLogger()
        {
            var create = typeof(heroku_logger.Logger).GetMethod("New");
            var config = typeof(heroku_logger.LoggerConfig);
            Assert.Equal("new {this}({0})", Argument(create, typeof(TemplateAttribute)));
            Assert.Equal(config, create.ReturnType);
            Assert.Equal("Logger", Argument(config, typeof(StaticInterfaceAttribute)));
            Assert.NotNull(config.GetConstructor(new[] { config }));
            Assert.Equal(typeof(string), config.GetProperty("level").PropertyType);
            foreach (var option in new[] { "color", "readable", "prefix" })
            {
                Assert.Equal(typeof(bool?), config.GetProperty(option).PropertyType);
            }
            AssertLevels(config);
        }
    }
}
