/*
 * Calls a method named at run time: the assembly is loaded from a file path, the type is found as
 * namespace plus "." plus class, the overload is chosen from the argument values, and the method
 * runs on a new instance made by the parameterless constructor. Exceptions are passed on to the
 * caller.
 */
using System;
using System.Reflection;

namespace SmartView
{
    public static class LoadAssemblyDLL
    {
        public static object ProcessDLL(string assemblyDll, string namespaceName, string className, string methodName, object[] parameterForTheMethod)
        {
            object objReturn = null;
            MethodInfo objMethodInfo = null;
            object objInstance = null;
            Type objType = null;
            Type[] parameterTypes;
            int cnt = 0;

            try
            {
                // GetType returns null when no type of that name exists, and that only shows up
                // later as a NullReferenceException.
                objType = Assembly.LoadFrom(assemblyDll).GetType(namespaceName + "." + className);

                //Create and array type of the parameters
                parameterTypes = new Type[parameterForTheMethod.GetUpperBound(0) + 1];

                foreach (object element in parameterForTheMethod)
                {
                    if(element != null)
                        parameterTypes[cnt] = element.GetType();
                    cnt++;
                }

                // A null argument has no runtime type to match on. In that case the default binder
                // looks at the public methods of this name and picks the one whose parameters
                // accept these values.
                if (Array.IndexOf(parameterTypes, null) >= 0)
                {
                    object binderState;
                    objMethodInfo = (MethodInfo)Type.DefaultBinder.BindToMethod(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, Array.FindAll(objType.GetMethods(), m => m.Name == methodName), ref parameterForTheMethod, null, null, null, out binderState);
                }
                else
                    objMethodInfo = objType.GetMethod(methodName, parameterTypes);
                // A public parameterless constructor is required even when the chosen method is
                // static.
                objInstance = objType.GetConstructor(Type.EmptyTypes).Invoke(null);
                objReturn = objMethodInfo.Invoke(objInstance, parameterForTheMethod);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                objMethodInfo = null;
                objInstance = null;
                objType = null;
                parameterTypes = null;
            }

            return objReturn;
        }
    }
}
