/*
 * Finds and calls public static methods inside DLLs that are grouped under names and located in
 * the application's bin folder. Registration only records DLL file names per group; assemblies are
 * matched against already loaded ones, or loaded from file, when GetMethodInfo first resolves a
 * method. InvokeMethod tries the requested group, then the '__default' group, then groups named
 * with a 'Common_' prefix, and calls the first method found with a null target. Found methods are
 * cached per group, namespace and signature, so later registrations do not change a result that is
 * already cached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Collections.Specialized;
using System.Text;
namespace SOLLETRO
{
    /// <summary>
    /// dll调用
    /// </summary>
    public class StaticMethodInvoker
    {
        /// <summary>
        /// Keys compare case-insensitively; lookups that found nothing are not stored, so they
        /// rescan the group's DLLs on every call.
        /// </summary>
        private ConcurrentDictionary<string, MethodInfo> methods = new ConcurrentDictionary<string, MethodInfo>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// Maps each group name, compared case-insensitively, to its DLL file names.
        /// </summary>
        private Dictionary<string, StringCollection> methodGroups = new Dictionary<string, StringCollection>(StringComparer.InvariantCultureIgnoreCase);
        private const string defaultMethodGroupName = "__default";
        /// <summary>
        /// A base directory of 'C:\site\' becomes 'C:\site\bin', while 'C:\app\bin\' is kept as it
        /// is.
        /// </summary>
        static StaticMethodInvoker()
        {
            BaseBinDir = AppDomain.CurrentDomain.BaseDirectory;//获得程序的基目录。
            if (!(BaseBinDir.EndsWith("bin", StringComparison.InvariantCultureIgnoreCase) || BaseBinDir.EndsWith("bin\\", StringComparison.InvariantCultureIgnoreCase)))//在iis中运行时有不带bin的情况
            {
                BaseBinDir = Path.Combine(BaseBinDir, "bin");
            }
        }
        private static string BaseBinDir;//基目录

        public StaticMethodInvoker()
        {
        }

        /// <summary>
        /// 注册静态方法(目的是注册静态方法时能对能对组和命名空间进行合理的划分)
        /// </summary>
        /// <param name="dllPath">dll路径</param>
        public void RegiseterDefaultGroupMethods(string[] dllPath)
        {
            RegiseterDefaultGroupMethods(CreateStringCollection(dllPath));
        }
        public void RegiseterMethodGroup(string methodGroup, string[] dllPath)
        {
            RegiseterMethodGroup(methodGroup, CreateStringCollection(dllPath));
        }

        public void RegiseterDefaultGroupMethods(StringCollection dllPath)
        {
            RegiseterMethodGroup(defaultMethodGroupName, dllPath);
        }
        /// <summary>
        /// Names without a '.dll' ending get '.DLL' appended, so 'Orders' becomes 'Orders.DLL', and
        /// the caller's collection is changed in place. A new group stores that same collection
        /// object, while an existing group only gains names it does not already hold, compared
        /// case-sensitively by StringCollection.Contains.
        /// </summary>
        public void RegiseterMethodGroup(string methodGroup, StringCollection dllPath)
        {
            for (int i = 0; i < dllPath.Count; i++)
            {
                if (!dllPath[i].EndsWith(".dll", StringComparison.InvariantCultureIgnoreCase))
                {
                    dllPath[i] = dllPath[i] + ".DLL";
                }
            }
            if (methodGroups.ContainsKey(methodGroup))
            {
                foreach (string dll in dllPath)
                {
                    if (!methodGroups[methodGroup].Contains(dll))
                        methodGroups[methodGroup].Add(dll);
                }
            }
            else
                methodGroups[methodGroup] = dllPath;

        }
        /// <summary>
        /// 数组转换为StringCollection
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        private static StringCollection CreateStringCollection(string[] array)
        {
            StringCollection col = new StringCollection();
            col.AddRange(array);
            return col;
        }
        /// <summary>
        /// 调用静态方法
        /// </summary>
        /// <param name="methodGroup">命名空间的调用组(执行静态方法前先要对静态方法进行注册)</param>
        /// <param name="methodName">方法名</param>
        /// <param name="nameSpace">命名空间(可以为空)</param>
        /// <param name="paramTypes">参数类型集合</param>
        /// <param name="paramValues">参数集合</param>
        /// <returns></returns>
        public object InvokeMethod(string methodGroup, string methodName, string nameSpace, Type[] paramTypes, object[] paramValues)
        {
            // A null group becomes the empty string so the dictionary lookups below do not throw;
            // a name that was never registered falls straight to the default group.
            if (methodGroup == null)
                methodGroup = string.Empty;
            if (string.IsNullOrEmpty(methodName))
            {
                throw new ArgumentNullException("methodName");
            }
            // At least one parameter type is required, so a method with no parameters cannot be
            // reached through this call.
            if (paramTypes == null || paramTypes.Length == 0)
            {
                throw new ArgumentNullException("paramTypes");
            }
            MethodInfo method = null;

            if (!methodGroups.ContainsKey(methodGroup))
            {
                //如果方法组不存在就调用默认的方法组
                if (methodGroups.ContainsKey(defaultMethodGroupName))
                    method = GetMethodInfo(defaultMethodGroupName, methodName, nameSpace, paramTypes);
            }
            else
            {
                method = GetMethodInfo(methodGroup, methodName, nameSpace, paramTypes);
                // A registered group that lacks the method still falls back to the default group.
                if (method == null && //说明方法组中不存在该方法
                    methodGroups.ContainsKey(defaultMethodGroupName))
                {
                    method = GetMethodInfo(defaultMethodGroupName, methodName, nameSpace, paramTypes);
                }
            }
            if (method == null)
            {
                // Groups whose names start with 'Common_', compared case-sensitively, are tried in
                // dictionary enumeration order, and the first match wins.
                foreach (string temp in methodGroups.Keys)
                {
                    if (temp.StartsWith("Common_"))
                    {
                        method = GetMethodInfo(temp, methodName, nameSpace, paramTypes);
                        if (method != null)
                        {
                            break;
                        }
                    }
                }
            }
            if (method == null)
            {
                throw new InvalidOperationException("Can't find the method '" + GetMethodSign(methodName, paramTypes) + "' in method group '" + methodGroup + "' namespace '" + nameSpace + "'.");
            }
            // A static call: the target is null and paramValues must fit the resolved signature.
            return method.Invoke(null, paramValues);
        }

        /// <summary>
        /// The group must be registered, or the methodGroups indexer below throws
        /// KeyNotFoundException. Key example: group 'Common_A', an empty namespace and Add(int,
        /// int) give 'Common_A__Add(Int32,Int32)'.
        /// </summary>
        public MethodInfo GetMethodInfo(string methodGroup, string methodName, string nameSpace, Type[] paramTypes)
        {
            string methodSign = GetMethodSign(methodName, paramTypes);
            string key = methodGroup + "_" + nameSpace + "_" + methodSign;

            if (methods.ContainsKey(key))
            {
                return methods[key];
            }
            // Checked again under the lock so two threads that both miss the cache do not both
            // scan and load assemblies.
            lock (methods)
            {
                if (methods.ContainsKey(key))
                {
                    return methods[key];
                }

                StringCollection dllList = methodGroups[methodGroup];

                Assembly[] exists = AppDomain.CurrentDomain.GetAssemblies();
                List<MethodInfo> methodList = new List<MethodInfo>();
                bool isLoaded = false;
                foreach (string dll in dllList)
                {
                    isLoaded = false;
                    string comparePath = Path.Combine(BaseBinDir, dll);//获得文件的路径

                    foreach (Assembly assem in exists)
                    {
                        // Assemblies already in the domain are matched by comparing the local path
                        // of their CodeBase with the expected bin path; an assembly whose CodeBase
                        // throws NotSupportedException is skipped.
                        try { Uri curFile = new Uri(assem.CodeBase); if (String.Equals(comparePath, curFile.LocalPath, StringComparison.InvariantCultureIgnoreCase)) { isLoaded = true; GetMethod(methodName, nameSpace, paramTypes, methodList, assem); } } catch (NotSupportedException) { }
                    }
                    // Loads from file only when no loaded assembly matched; a missing file is
                    // rethrown with its full path appended, and other load errors pass through.
                    if (!isLoaded)
                    {
                        try
                        {
                            Assembly assem = Assembly.LoadFile(comparePath);
                            GetMethod(methodName, nameSpace, paramTypes, methodList, assem);
                        }
                        catch (FileNotFoundException ex)
                        {
                            throw new FileNotFoundException(ex.Message + " (" + comparePath + ")", comparePath);
                        }
                    }
                }
                // No match returns null without caching so the caller can try the next group; two
                // or more matches across the group's DLLs throw instead of picking one.
                if (methodList.Count == 0)
                {
                    return null;
                }
                else if (methodList.Count > 1)
                {
                    throw new InvalidOperationException("Duplicate method name '" + methodSign +
                        "' in method group '" + methodGroup + "' namespace '" + nameSpace + "'.");
                }
                else
                {
                    methods[key] = methodList[0];
                    return methodList[0];
                }
            }
        }

        /// <summary>
        /// Searches every public type, or only those whose namespace equals nameSpace exactly when
        /// one is given, for a public method with exactly these parameter types, and keeps only
        /// static ones.
        /// </summary>
        private static void GetMethod(string methodName, string nameSpace, Type[] paramTypes, List<MethodInfo> methodList, Assembly assembly)
        {
            Type[] types = assembly.GetTypes();
            foreach (Type type in types)
            {
                if (type.IsPublic && (String.IsNullOrEmpty(nameSpace) || String.Equals(nameSpace, type.Namespace)))
                {
                    MethodInfo method = type.GetMethod(methodName, paramTypes);
                    if (method != null && method.IsStatic)
                        methodList.Add(method);
                }
            }
        }
        /// <summary>
        /// Uses short type names, so Add taking int and string gives 'Add(Int32,String)'; types
        /// sharing a short name in different namespaces produce the same signature.
        /// </summary>
        private static string GetMethodSign(string methodName, Type[] paramTypes)
        {
            StringBuilder sb = new StringBuilder(methodName);
            sb.Append("(");
            int argsIndex = 0;
            foreach (Type type in paramTypes)
            {
                sb.Append(type.Name);
                argsIndex++;
                if (argsIndex != paramTypes.Length) //不为最后一次循环
                    sb.Append(",");
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
