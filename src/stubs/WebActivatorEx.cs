// Stand-in for the WebActivatorEx package, which no registry here serves. It runs the methods that this
// assembly names in its attributes: the start ones before Application_Start, the shutdown ones when the
// site's application domain unloads.
using System;
using System.Reflection;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    /// <summary>
    /// Base for assembly-level attributes that name a static method by its type and method name.
    /// </summary>
    public abstract class ActivationMethodAttribute : Attribute
    {
        private readonly Type type;
        private readonly string methodName;

        protected ActivationMethodAttribute(Type type, string methodName)
        {
            this.type = type;
            this.methodName = methodName;
        }

        public void Invoke()
        {
            // Finds a static method, public or not, and calls it with no arguments; a missing name
            // makes GetMethod return null, so the Invoke call throws.
            type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
    }

    /// <summary>
    /// AllowMultiple lets the assembly list several start methods, and Run calls each one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : ActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ApplicationShutdownMethodAttribute : ActivationMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    public static class ActivationManager
    {
        /// <summary>
        /// Called through the System.Web PreApplicationStartMethod attribute on this assembly, so
        /// it runs before Application_Start.
        /// </summary>
        public static void Run()
        {
            Assembly assembly = typeof(ActivationManager).Assembly;
            // Start methods run one after another; an exception from one propagates out of Run and
            // skips the rest.
            foreach (var start in assembly.GetCustomAttributes<PreApplicationStartMethodAttribute>())
                start.Invoke();
            // Shutdown attributes are read and their methods called only when the application
            // domain unloads.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                foreach (var shutdown in assembly.GetCustomAttributes<ApplicationShutdownMethodAttribute>())
                    shutdown.Invoke();
            };
        }
    }
}
