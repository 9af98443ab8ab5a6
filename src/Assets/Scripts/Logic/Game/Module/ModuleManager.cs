/*
 * Keeps one instance per module name in a static map. Install turns a ModuleType into a type name,
 * creates the module by reflection, records it and then calls its Install. Uninstall removes the
 * entry before calling the module's Uninstall. Update ticks only the modules that implement
 * ILifeUpdate.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 模块管理：按模块类型名创建、安装、卸载与每帧更新模块
/// </summary>
public class ModuleManager
{
    private static Dictionary<string, IModule> _modules = new Dictionary<string, IModule>();

    public static void Install(ModuleType moduleType)
    {
        string name = moduleType.ToString();
        if (_modules.ContainsKey(name))
        {
            return;
        }
        // A bare name only resolves to a type with no namespace in the calling assembly or the
        // core library, so each enum member must match such a class exactly.
        Type type = Type.GetType(name);
        if (type == null)
        {
            Log.Error("can't find the module type: " + name);
            return;
        }
        Log.Debug("安装模块：" + name);
        IModule module = (IModule)Activator.CreateInstance(type);
        module.name = name;
        // The module is registered before its Install runs, so a repeated Install of the same type
        // from inside it is ignored by the ContainsKey check.
        _modules.Add(name, module);
        module.Install();
    }

    public static void Uninstall(ModuleType moduleType)
    {
        Uninstall(moduleType.ToString());
    }

    private static void Uninstall(string name)
    {
        IModule module;
        if (_modules.TryGetValue(name, out module))
        {
            Log.Debug("卸载模块：" + name);
            // The entry is removed first, so a nested Uninstall of the same name during
            // module.Uninstall finds nothing and does not run twice.
            _modules.Remove(name);
            module.Uninstall();
        }
    }

    /// <summary>
    /// 卸载除name外的所有模块
    /// </summary>
    public static void UninstallOthers(string name)
    {
        // Keys are copied because Uninstall edits the dictionary during the loop; a null name
        // matches no key, which is how UninstallAll removes everything.
        foreach (string key in new List<string>(_modules.Keys))
        {
            if (key != name)
            {
                Uninstall(key);
            }
        }
    }

    public static void UninstallAll()
    {
        UninstallOthers(null);
    }

    public static bool IsModuleExist(ModuleType moduleType)
    {
        return _modules.ContainsKey(moduleType.ToString());
    }

    public static void Update(float deltaTime)
    {
        //模块的Update里可能安装、卸载模块，遍历快照
        foreach (IModule module in new List<IModule>(_modules.Values))
        {
            ILifeUpdate lifeUpdate = module as ILifeUpdate;
            // Skips modules that an earlier module's Update removed during this same pass.
            if (lifeUpdate != null && _modules.ContainsValue(module))
            {
                lifeUpdate.Update(deltaTime);
            }
        }
    }
}
