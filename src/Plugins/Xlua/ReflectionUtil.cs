/*
 * Reflection helpers reachable from Lua. The static constructor takes one snapshot of the loaded
 * assemblies, and every lookup by assembly name scans that snapshot, so assemblies loaded later
 * are not found. Editor-only members such as AssetDatabase.LoadAssetAtPath and UnityStats.batches
 * are reached by name through the UnityEditor assembly, so no compile-time editor reference is
 * needed. XLUA maps a CallType code onto generic accessors that search type T for public or
 * non-public, instance or static members and throw when the name is missing.
 */
using UnityEngine;
using System;
using System.Reflection;

[XLua.LuaCallCSharp(XLua.GenFlag.No)] 
public class ReflectionUtil {

    private static Assembly[] _assemblies;

    private static MethodInfo _UnityEditor_AssetDatabase_LoadAssetAtPath;

    private static Assembly AssemblyCSharp;

    static ReflectionUtil () {
        _assemblies = AppDomain.CurrentDomain.GetAssemblies();
    }

    public static UnityEngine.Object UnityEditor_AssetDatabase_LoadAssetAtPath(string path, Type componentType) {
        // The MethodInfo is cached after the first successful lookup; until UnityEditor is found,
        // the scan repeats on every call.
        if (_UnityEditor_AssetDatabase_LoadAssetAtPath == null) {
            foreach (var item in _assemblies) {
                if (item.GetName().Name == "UnityEditor") {
                    var type = item.GetType("UnityEditor.AssetDatabase");
                    _UnityEditor_AssetDatabase_LoadAssetAtPath = type.GetMethod("LoadAssetAtPath", new Type[2] { typeof(string), typeof(Type) });
                    break;
                }
            }
        }

        // Invoke gets null as the target because LoadAssetAtPath is static; when no UnityEditor
        // assembly is in the snapshot, the cached MethodInfo stays null and this line throws.
        return (UnityEngine.Object)_UnityEditor_AssetDatabase_LoadAssetAtPath.Invoke(null, new object[2] { path, componentType });
    }

    /// <summary>
    /// Nothing is cached here, so the assemblies are rescanned on each call; 0 is returned when
    /// UnityEditor or its batches property is absent.
    /// </summary>
    public static int Get_UnityEditor_Batches() {
        int batches = 0;
        foreach(var item in _assemblies) {
            if(item.GetName().Name == "UnityEditor") {
                var type = item.GetType("UnityEditor.UnityStats");
                var mi = type.GetMember("batches");
                var pi = type.GetProperty("batches");

                if (pi != null) {
                    // batches is a static property, so the target passed to GetValue is ignored.
                    batches = (int)pi.GetValue(type, null);
                    break;
                }
            }
        }
        return batches;
    }

    /// <summary>
    /// A null assemblyName means the game assembly, which is resolved once and reused; a name not
    /// in the snapshot gives a null assembly, and the lookup below then throws.
    /// </summary>
    public static Type GetType(string typeName, string assemblyName = null) {
        Assembly assembly = null;
        if (assemblyName == null) {
            if (AssemblyCSharp == null) {
                AssemblyCSharp = GetAssembly("Assembly-CSharp") ?? typeof(ReflectionUtil).Assembly; // one game assembly outside Unity
            }

            assembly = AssemblyCSharp;
        }
        else {
            assembly = GetAssembly(assemblyName);
        }
        // Assembly.GetType returns null when the type name is not in that assembly.
        return assembly.GetType(typeName);
    }

    public static Assembly GetAssembly(string assemblyName) {
        foreach(var assembly in _assemblies) {
            if(assembly.GetName().Name == assemblyName) {
                return assembly;
            }
        }

        return null;
    }

    /// <summary>
    /// FSET and SET write args[0] and return null, as does any unknown type code; the other codes
    /// return the read or invoked value.
    /// </summary>
    public static object XLUA<T>(object obj, int type, string name, params object[] args) {
        switch (type) {
            case CallType.FUNC:
                return Call<T>(obj, name, args);
            case CallType.FGET:
                return GetField<T>(obj, name);
            case CallType.FSET:
                SetField<T>(obj, name, args[0]);
                break;
            case CallType.GET:
                return GetProperty<T>(obj, name);
            case CallType.SET:
                SetProperty<T>(obj, name, args[0]);
                break;
        }
        return null;
    }

    public static object Call<T>(object obj, string name, params object[] args) {
        // With overloads of the same name, GetMethod throws AmbiguousMatchException; obj may be
        // null when the member is static.
        MethodInfo mi = typeof(T).GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        if (mi == null) {
            throw new Exception("Can't find the method : " + name);
        }
        return mi.Invoke(obj, args);
    }

    public static object GetField<T>(object obj, string name) {
        FieldInfo fi = typeof(T).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        if (fi == null) {
            throw new Exception("Can't find the field : " + name);
        }
        return fi.GetValue(obj);
    }

    public static void SetField<T>(object obj, string name, object value) {
        FieldInfo fi = typeof(T).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        if (fi == null) {
            throw new Exception("Can't find the field : " + name);
        }
        fi.SetValue(obj, value);
    }

    public static object GetProperty<T>(object obj, string name) {
        PropertyInfo pi = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        if (pi == null) {
            throw new Exception("Can't find the property : " + name);
        }
        return pi.GetValue(obj, null);
    }

    public static void SetProperty<T>(object obj, string name, object value) {
        PropertyInfo pi = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        if (pi == null) {
            throw new Exception("Can't find the property : " + name);
        }

        pi.SetValue(obj, value, null);
    }
}
