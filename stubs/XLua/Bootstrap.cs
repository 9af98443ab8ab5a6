// Replacement of the xLua runtime, written for this project, running on KeraLua: the little Lua the runtime runs at start.
namespace XLua
{
    /// <summary>
    /// Lua helpers. The chunk gets the error mark and the type importer, sets the globals CS and typeof,
    /// and returns its helper table. C# functions reach Lua only through wrap: a C# function reports an error
    /// by returning (MARK, message), and the wrapper raises it on the Lua side.
    /// </summary>
    internal static class Bootstrap
    {
        public const string Chunk = @"
local MARK, import = ...
local error, tostring, type, rawset, setmetatable = error, tostring, type, rawset, setmetatable
local H = {}

local function check(first, ...)
    if first == MARK then error((...), 2) end
    return first, ...
end

function H.wrap(f)
    return function(...) return check(f(...)) end
end
import = H.wrap(import)

function H.obj_index(methods, getters, base, reflect)
    return function(o, k)
        local v = methods[k]
        if v ~= nil then return v end
        v = getters[k]
        if v ~= nil then return v(o) end
        if base ~= nil then
            v = base(o, k)
            if v ~= nil then return v end
        end
        return reflect(o, k)
    end
end

function H.obj_newindex(setters, reflect)
    return function(o, k, v)
        local s = setters[k]
        if s ~= nil then return s(o, v) end
        return reflect(o, k, v)
    end
end

function H.cls_index(getters, fallback)
    return function(t, k)
        local g = getters[k]
        if g ~= nil then return g() end
        return fallback(t, k)
    end
end

function H.cls_newindex(setters, fallback)
    return function(t, k, v)
        local s = setters[k]
        if s ~= nil then return s(v) end
        return fallback(t, k, v)
    end
end

function H.gettable(t, k) return t[k] end
function H.settable(t, k, v) t[k] = v end

function H.getpath(t, path)
    for k in string.gmatch(path, '[^%.]+') do
        if t == nil then return nil end
        t = t[k]
    end
    return t
end

function H.traceback(e) return debug.traceback(tostring(e), 2) end
function H.add_searcher(f) table.insert(package.searchers, 2, f) end
H.preload = package.preload
H.cache = setmetatable({}, { __mode = 'v' })

local function namespace(prefix)
    return setmetatable({}, { __index = function(t, k)
        if type(k) ~= 'string' then return nil end
        local name = prefix and (prefix .. '.' .. k) or k
        local v = import(name)
        if v == nil then v = namespace(name) end
        rawset(t, k, v)
        return v
    end })
end

CS = namespace(nil)
function typeof(cls) return cls.UnderlyingSystemType end
return H
";
    }
}
