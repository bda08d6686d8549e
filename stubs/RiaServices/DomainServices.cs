// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Hosting, .Server and
// .EntityFramework), which no package registry serves. It holds only the members this program's
// services use, plus DomainService.Invoke, the host's entry point: like the RIA runtime it checks
// every parameter against its validation attributes, and a complex parameter's own properties,
// before it calls the operation.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    public abstract class DomainService
    {
        /// <summary>
        /// Calls the [Invoke] operation of that name once its parameters pass validation; on a
        /// validation failure it returns null and the errors, and the operation does not run.
        /// </summary>
        public object Invoke(string operationName, object[] parameters, out IEnumerable<ValidationResult> validationErrors)
        {
            MethodInfo method = GetType().GetMethod(operationName);
            if (method == null || !method.IsDefined(typeof(InvokeAttribute), true))
            {
                throw new InvalidOperationException("No invoke operation named " + operationName + ".");
            }
            var errors = new List<ValidationResult>();
            ParameterInfo[] parameterInfos = method.GetParameters();
            for (int i = 0; i < parameterInfos.Length; i++)
            {
                var context = new ValidationContext(this, null, null) { DisplayName = parameterInfos[i].Name, MemberName = parameterInfos[i].Name };
                Validator.TryValidateValue(parameters[i], context, errors, parameterInfos[i].GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>());
                if (parameters[i] != null && Type.GetTypeCode(parameters[i].GetType()) == TypeCode.Object)
                {
                    Validator.TryValidateObject(parameters[i], new ValidationContext(parameters[i], null, null), errors, true);
                }
            }
            validationErrors = errors;
            if (errors.Count > 0)
            {
                return null;
            }
            try
            {
                return method.Invoke(this, parameters);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.ServiceModel.DomainServices.Server;

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext _objectContext;

        /// <summary>The context, created when first used.</summary>
        protected TContext ObjectContext
        {
            get { return _objectContext ?? (_objectContext = new TContext()); }
        }
    }
}
