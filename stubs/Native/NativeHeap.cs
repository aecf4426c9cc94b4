// Stand-in for the CAD product's native object model: the one store of every native object,
// array and collection that a managed wrapper holds. The host (the example, the tests) makes
// native objects here and reads back what the library wrote; the native functions of the other
// files in stubs/Native are one line each over it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class NativeHeap
{
    sealed class Record
    {
        public string NativeClass;
        public int Refusal;
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public readonly Dictionary<string, KeyValuePair<string, IntPtr>> Chars = new Dictionary<string, KeyValuePair<string, IntPtr>>();
    }

    static readonly Dictionary<IntPtr, Record> records = new Dictionary<IntPtr, Record>();

    /// <summary>Allocates a native object of the given native class with no values set.</summary>
    public static IntPtr New(string nativeClass)
    {
        // Only the address is used, as the key of this object's record; the block never holds the
        // object's data, unlike a real native object, whose fields live in its own memory.
        IntPtr p = Marshal.AllocHGlobal(IntPtr.Size);
        records[p] = new Record { NativeClass = nativeClass };
        return p;
    }

    /// <summary>The native class name of an object made by New.</summary>
    public static string Class(IntPtr p) => Find(p).NativeClass;

    /// <summary>Frees a native object, as deleting it on the native side does.</summary>
    public static void Free(IntPtr p)
    {
        Record r = Find(p);
        foreach (KeyValuePair<string, IntPtr> chars in r.Chars.Values)
            Marshal.FreeHGlobal(chars.Value);
        records.Remove(p);
        Marshal.FreeHGlobal(p);
    }

    /// <summary>The host refuses every later write to the object with this status (0 accepts again).</summary>
    public static void Refuse(IntPtr p, int errorStatus) => Find(p).Refusal = errorStatus;

    public static T Get<T>(void* p, string key)
    {
        if (!Find((IntPtr)p).Values.TryGetValue(key, out object value) || value == null)
            return default(T);
        if (value is T t)
            return t;
        if (typeof(T).IsEnum)
            return (T)Enum.ToObject(typeof(T), Convert.ToInt64(value));
        return (T)Convert.ChangeType(value is Enum ? Convert.ToInt64(value) : value, typeof(T));
    }

    /// <summary>Writes a value; returns the host's status, 0 (eOk) unless the host refuses writes to the object.</summary>
    public static int Set<T>(void* p, string key, T value)
    {
        Record r = Find((IntPtr)p);
        if (r.Refusal != 0)
            return r.Refusal;
        r.Values[key] = value;
        return 0;
    }

    /// <summary>The native array or collection under a key, made empty on first use.</summary>
    public static List<T> List<T>(void* p, string key)
    {
        Record r = Find((IntPtr)p);
        if (!r.Values.TryGetValue(key, out object list))
            r.Values[key] = list = new List<T>();
        return (List<T>)list;
    }

    /// <summary>Changes the native array or collection under a key unless the host refuses writes to
    /// the object; returns the host's status.</summary>
    public static int Change<T>(void* p, string key, Action<List<T>> change)
    {
        Record r = Find((IntPtr)p);
        if (r.Refusal != 0)
            return r.Refusal;
        change(List<T>(p, key));
        return 0;
    }

    public static int Add(void* p, string key, void* item) { IntPtr i = (IntPtr)item; return Change<IntPtr>(p, key, l => l.Add(i)); }

    public static int Insert(void* p, string key, int index, void* item) { IntPtr i = (IntPtr)item; return Change<IntPtr>(p, key, l => l.Insert(index, i)); }

    public static int RemoveAt(void* p, string key, int index) => Change<IntPtr>(p, key, l => l.RemoveAt(index));

    public static int Clear(void* p, string key) => Change<IntPtr>(p, key, l => l.Clear());

    /// <summary>The native child object under a key, made on first read; Set replaces it.</summary>
    public static IntPtr Child(void* p, string key, string nativeClass)
    {
        Record r = Find((IntPtr)p);
        if (!r.Values.TryGetValue(key, out object child) || !(child is IntPtr) || (IntPtr)child == IntPtr.Zero)
            r.Values[key] = child = New(nativeClass);
        return (IntPtr)child;
    }

    /// <summary>A stable zero-terminated copy of the string value under a key.</summary>
    public static char* Chars(void* p, string key)
    {
        Record r = Find((IntPtr)p);
        string s = Get<string>(p, key) ?? "";
        if (r.Chars.TryGetValue(key, out KeyValuePair<string, IntPtr> old))
        {
            if (old.Key == s)
                return (char*)old.Value;
            Marshal.FreeHGlobal(old.Value);
        }
        IntPtr chars = Marshal.StringToHGlobalUni(s);
        r.Chars[key] = new KeyValuePair<string, IntPtr>(s, chars);
        return (char*)chars;
    }

    /// <summary>Takes over every value of the source object, as converting a native object from another does.</summary>
    internal static int TakeOver(void* p, void* source) =>
        source == null ? (int)Autodesk.AutoCAD.Runtime.ErrorStatus.NullObjectPointer : Copy(source, p);

    /// <summary>Writes every value of one object onto another, as copying a native object's data does (lists are copied,
    /// child objects shared); returns the host's status for the write.</summary>
    public static int Copy(void* from, void* to)
    {
        Record r = Find((IntPtr)to);
        if (r.Refusal != 0 || from == to)
            return r.Refusal;
        foreach (KeyValuePair<string, object> value in Find((IntPtr)from).Values)
            r.Values[value.Key] = value.Value is System.Collections.IList list ? Activator.CreateInstance(list.GetType(), list) : value.Value;
        return 0;
    }

    /// <summary>A new object of the same native class with a copy of every value of the given one.</summary>
    internal static IntPtr Clone(void* p)
    {
        IntPtr copy = New(Class((IntPtr)p));
        Copy(p, (void*)copy);
        return copy;
    }

    static Record Find(IntPtr p)
    {
        // A pointer not made by New throws here, where a real native call on an unknown pointer
        // makes no such check.
        if (!records.TryGetValue(p, out Record r))
            throw new ArgumentException("not a native object of the host: 0x" + p.ToString("x"));
        return r;
    }
}
