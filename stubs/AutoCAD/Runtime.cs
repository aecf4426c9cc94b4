// Stand-in for the CAD platform's managed runtime (Autodesk.AutoCAD.Runtime): the wrapper base
// classes, the wrapper registry and the status check that src calls. Called members only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Autodesk.AutoCAD.Runtime
{
    public enum ErrorStatus
    {
        OK = 0,
        NullObjectPointer,
        NullObjectId,
    }

    public class Exception : System.Exception
    {
        public Exception(ErrorStatus errorStatus) : base("AutoCAD error status " + errorStatus)
        {
            ErrorStatus = errorStatus;
        }

        public ErrorStatus ErrorStatus { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string wrappedClass)
        {
            WrappedClass = wrappedClass;
        }

        public string WrappedClass { get; }
    }

    public abstract class DisposableWrapper : IDisposable
    {
        IntPtr unmanagedObject;

        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            unmanagedObject = unmanagedPointer;
            AutoDelete = autoDelete;
        }

        public IntPtr UnmanagedObject => unmanagedObject;

        public bool AutoDelete { get; internal set; }

        public void Dispose()
        {
            if (AutoDelete && unmanagedObject != IntPtr.Zero)
                DeleteUnmanagedObject();
            unmanagedObject = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        /// <summary>Deletes the native object on Dispose of an auto-deleting wrapper; a wrapper overrides it with its native delete.</summary>
        protected virtual void DeleteUnmanagedObject() => NativeHeap.Free(unmanagedObject);
        /// <summary>Two wrappers are equal when they wrap the same native object.</summary>
        public static bool operator ==(DisposableWrapper a, DisposableWrapper b) =>
            ReferenceEquals(a, b) || (!(a is null) && !(b is null) && a.unmanagedObject == b.unmanagedObject);

        public static bool operator !=(DisposableWrapper a, DisposableWrapper b) => !(a == b);
    }

    public abstract class RXObject : DisposableWrapper
    {
        protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>The run-time class of a managed wrapper class: the native class its [Wrapper] names.</summary>
        public static RXClass GetClass(Type type)
        {
            return RXClass.Named(type.GetCustomAttribute<WrapperAttribute>(false)?.WrappedClass);
        }

        /// <summary>Builds the managed class whose [Wrapper] names the native object's class.</summary>
        public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
                return null;
            string nativeClass = NativeHeap.Class(unmanagedPointer);
            Type type = typeof(RXObject).Assembly.GetTypes().FirstOrDefault(t =>
                t.GetCustomAttribute<WrapperAttribute>(false)?.WrappedClass == nativeClass);
            if (type == null)
                throw new ArgumentException("no managed wrapper for the native class " + nativeClass);
            return (RXObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { unmanagedPointer, autoDelete }, null);
        }
    }

    /// <summary>A native run-time class, one object a class name, with its name under "Name".</summary>
    public unsafe class RXClass : RXObject
    {
        static readonly Dictionary<string, RXClass> classes = new Dictionary<string, RXClass>();

        protected internal RXClass(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public string Name => NativeHeap.Get<string>(UnmanagedObject.ToPointer(), "Name");

        internal static RXClass Named(string name)
        {
            if (!classes.TryGetValue(name, out RXClass rxClass))
            {
                IntPtr native = NativeHeap.New("AcRxClass");
                NativeHeap.Set((void*)native, "Name", name);
                classes[name] = rxClass = new RXClass(native, false);
            }
            return rxClass;
        }
    }

    public static class Interop
    {
        public static void Check(int errorStatus)
        {
            if (errorStatus != (int)ErrorStatus.OK)
                throw new Exception((ErrorStatus)errorStatus);
        }

        /// <summary>Sets whether the wrapper deletes its native object; nothing for a null wrapper, as src hands it after writing a null pointer.</summary>
        public static void SetAutoDelete(DisposableWrapper wrapper, bool autoDelete)
        {
            if (wrapper != null)
                wrapper.AutoDelete = autoDelete;
        }
    }
}
