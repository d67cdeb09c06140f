/*
 * Wraps an object and its runtime Type so that methods and properties can be reached by name
 * through reflection, including types loaded from an assembly at run time. A constructor fixes the
 * wrapped instance and type, either by loading an assembly and creating an instance or by taking
 * an existing object. Every later call reflects on that type and invokes against that instance.
 * The GetPropertyAsLateBinding and GetMemberAsLateBinding methods wrap a result again, so object
 * graphs can be walked step by step. LateBindingParameterBuilder collects parameter types and
 * values in step, so a call can pick one exact overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using AvaCorp.Virtual.OpenAccess;

namespace Repositorio.Util
{
    /// <summary>
    /// Helps you handle DLLs with late-binding
    /// </summary>
    public class LateBindingHelper : BaseObject
    {
        /// <summary>
        /// Starts as a plain System.Object, whose type the object constructor takes when it is
        /// given null.
        /// </summary>
        private object originalObject = new object();
        private LateBindingParameterBuilder parameterBuilder = new LateBindingParameterBuilder();
        private Type originalType;

        public LateBindingParameterBuilder ParameterBuilder
        {
            get
            {
                return this.parameterBuilder;
            }
            set
            {
                this.parameterBuilder = value;
            }
        }

        /// <summary>
        /// Cria uma nova instancia e salva em originalType
        /// </summary>
        /// <param name="pAssemblyRef">Assembly DLL</param>
        /// <param name="pTypeFullName">Nome do objeto a ser criado. Ex.: "System.Int16"</param>
        public LateBindingHelper(string pAssemblyRef, string pTypeFullName)
        {
            // Assembly.Load takes an assembly name rather than a file path. If the type name is
            // not found, GetType returns null and CreateInstance throws; the type needs a public
            // parameterless constructor.
            Assembly asm = Assembly.Load(pAssemblyRef);
            this.originalType = asm.GetType(pTypeFullName);
            this.originalObject = Activator.CreateInstance(this.originalType);
        }

        public LateBindingHelper(string pPathOfAssembly, string pTypeFullName, params object[] pContructorArgs)
        {
            // LoadFrom takes a file path, and pTypeFullName is the full type name. The
            // constructor is chosen by the runtime types of pContructorArgs.
            Assembly asm = Assembly.LoadFrom(pPathOfAssembly);
            this.originalType = asm.GetType(pTypeFullName);
            this.originalObject = Activator.CreateInstance(this.originalType, pContructorArgs);
        }

        public LateBindingHelper(object pOriginalObject)
        {
            // When given null, the type becomes System.Object and a new plain object is created,
            // so the wrapper always holds an instance. GetPropertyAsLateBinding and
            // GetMemberAsLateBinding reach this path whenever a call yields null.
            this.originalType = (pOriginalObject ?? this.originalObject).GetType();

            if (pOriginalObject == null)
            {
                this.originalObject = Activator.CreateInstance(this.originalType);
            }
            else
            {
                this.originalObject = pOriginalObject;
            }
        }
        
        public object ExecuteMethod(string pMethodName)
        {
            System.Reflection.BindingFlags bindingFlags =
                System.Reflection.BindingFlags.InvokeMethod
                | System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Static
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic;

            object[] args = new object[] { };
            // InvokeMember with an empty argument array picks a parameterless method by its exact
            // name, whether instance or static and of any visibility.
            return this.originalType.InvokeMember(pMethodName, bindingFlags, null, this.originalObject, args);
        }

        public object ExecuteMethod(string pMethodName, params object[] args)
        {
            System.Reflection.BindingFlags bindingFlags =
                System.Reflection.BindingFlags.InvokeMethod
                | System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Static
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic;

            // GetMethod by name alone throws AmbiguousMatchException when the name is overloaded,
            // so use the builder overload for such names. A name that matches no method leaves
            // methodInfo null after both lookups, and then Invoke throws.
            MethodInfo methodInfo = this.originalType.GetMethod(pMethodName, bindingFlags);
            if (methodInfo == null)
            {
                methodInfo = this.originalType.GetMethod(pMethodName);
            }

            return methodInfo.Invoke(this.originalObject, args);
        }

        public object ExecuteMethod(string pMethodName, LateBindingParameterBuilder pParameters)
        {
            // The types are matched in the order they were added to the builder, and GetMethod
            // with a Type[] searches public methods only. Example: SetParameter(typeof(int), 5)
            // followed by SetParameter(typeof(string), "x") selects M(int, string).
            MethodInfo methodInfo = this.originalType.GetMethod(pMethodName, pParameters.GetParameterTypes());

            return methodInfo.Invoke(this.originalObject, pParameters.GetParameterValues());
        }

        public bool MethodExist(string pMethodName)
        {
            System.Reflection.BindingFlags bindingFlags =
                System.Reflection.BindingFlags.InvokeMethod
                | System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Static
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic;

            MethodInfo[] methods = this.originalType.GetMethods(bindingFlags);

            foreach (MethodInfo mi in methods)
            {
                // This match ignores case and parameter lists, while ExecuteMethod matches names
                // exactly, so a true result for "foo" does not mean ExecuteMethod("foo") will find
                // Foo.
                if (mi.Name.Equals(pMethodName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        public void SetPropertyValue(string pPropertyName, object pValue)
        {
            // The type's own public instance properties are searched first and inherited ones
            // second. A name found in neither search leaves propInfo null, and then SetValue
            // throws.
            PropertyInfo propInfo = this.originalType.GetProperty(pPropertyName, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);

            if (propInfo == null)
            {
                propInfo = this.originalType.GetProperty(pPropertyName, BindingFlags.Instance | BindingFlags.Public);
            }

            propInfo.SetValue(this.originalObject, pValue, null);
        }

        public object GetPropertyValue(string pPropertyName)
        {
            // The PropertyRelevantInfo is disposed once its Value has been read. A missing
            // property and a property holding null both return null.
            using (PropertyRelevantInfo prop = this.GetProperty(pPropertyName))
            {
                if (prop != null)
                {
                    return prop.Value;
                }
                else
                {
                    return null;
                }
            }
        }

        public PropertyRelevantInfo GetProperty(string pPropertyName)
        {
            PropertyInfo propInfo = this.originalType.GetProperty(pPropertyName, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);

            if (propInfo == null)
            {
                propInfo = this.originalType.GetProperty(pPropertyName, BindingFlags.Instance | BindingFlags.Public);
            }

            if (propInfo != null)
            {
                return new PropertyRelevantInfo(this.originalObject, propInfo);
            }

            return null;
        }


        public List<PropertyRelevantInfo> GetProperties()
        {
            List<PropertyRelevantInfo> results = new List<PropertyRelevantInfo>();
            // DeclaredOnly leaves out inherited properties, unlike GetProperty, which falls back
            // to them.
            PropertyInfo[] propInfos = this.originalType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);

            if (propInfos != null)
            {
                foreach (var item in propInfos)
                {
                    // Chars is the name that System.String gives its character indexer; only that
                    // name is skipped, and other indexers are not filtered.
                    if (item.Name != "Chars")
                    {
                        results.Add(new PropertyRelevantInfo(this.originalObject, item));
                    }
                }
            }

            return results;
        }

        public object GetObject()
        {
            return this.originalObject;
        }

        public LateBindingHelper GetPropertyAsLateBinding(string pMemberName)
        {
            // A missing property or a null value yields a wrapper around a new plain
            // System.Object.
            return new LateBindingHelper(this.GetPropertyValue(pMemberName));
        }

        public LateBindingHelper GetMemberAsLateBinding(string pMemberName)
        {
            // A void method or a null result gives a wrapper around a plain System.Object.
            return new LateBindingHelper(this.ExecuteMethod(pMemberName));
        }

        public LateBindingHelper GetMemberAsLateBinding(string pMemberName, params object[] args)
        {
            return new LateBindingHelper(this.ExecuteMethod(pMemberName, args));
        }

        public LateBindingHelper GetMemberAsLateBinding(string pMemberName, LateBindingParameterBuilder pParameters)
        {
            return new LateBindingHelper(this.ExecuteMethod(pMemberName, pParameters));
        }

        public Type GetObjectType()
        {
            return this.originalType;
        }

        public static Type GetType(string pNomeDLL, string pNomeClasse)
        {
            // Assembly.Load needs an assembly name, and the method returns null if the class name
            // is not found in that assembly.
            Assembly asm = Assembly.Load(pNomeDLL);
            return asm.GetType(pNomeClasse);
        }

        /// <summary>
        /// Return the first instance (if exist) of attribute bounded to instance of Object passed
        /// </summary>
        public static T GetAttribute<T>(object instanceOfObject) where T : class
        {
            if (instanceOfObject == null)
            {
                return null;
            }

            //check if Entity attribute
            object[] entityAttributes = instanceOfObject.GetType().GetCustomAttributes(typeof(T), true);
            T entityAttribute = entityAttributes.FirstOrDefault() as T;

            return entityAttribute;
        }
    }

    public class LateBindingParameterBuilder : BaseObject
    {
        /// <summary>
        /// The two lists grow in step, so index i of the types describes index i of the values;
        /// ExecuteMethod with a builder depends on that pairing.
        /// </summary>
        private List<object> parameterValues = new List<object>();
        private List<Type> parameterTypes = new List<Type>();

        public void SetParameter(Type pTypeOfParameter, object pParameterValue)
        {
            this.parameterValues.Add(pParameterValue);
            this.parameterTypes.Add(pTypeOfParameter);
        }

        public void SetParameter(string pAssemblyRef, string pTypeFullName, object pParameterValue)
        {
            Assembly asm = Assembly.Load(pAssemblyRef);
            // If the type name is not found, a null type is stored, and the later GetMethod call
            // that receives it throws ArgumentNullException.
            this.parameterTypes.Add(asm.GetType(pTypeFullName));
            this.parameterValues.Add(pParameterValue);
        }

        public object[] GetParameterValues()
        {
            return this.parameterValues.ToArray();
        }

        public Type[] GetParameterTypes()
        {
            return this.parameterTypes.ToArray();
        }

        /// <summary>
        /// Empties both lists together so the builder can be reused for another call.
        /// </summary>
        public void Clear()
        {
            this.parameterTypes.Clear();
            this.parameterValues.Clear();
        }
    }

}
