/*
 * Wraps a Ninject StandardKernel built from repository and service binding modules, exposing it
 * for resolving business services.
 */
using RenneDor.Ezsocio.BusinessServices;
using RenneDor.Ezsocio.SQLServerProvider;
using Ninject;

namespace RenneDor.Ezsocio.WebServices
{
    public class WebServiceInject
    {
        private readonly StandardKernel kernel;

        public WebServiceInject()
        {
            // Both modules are loaded into this kernel at construction time.
            kernel = new StandardKernel(new OnoGameRepositoryBindingModule(),
                                        new OnoGameServiceBindingModule());
        }

        public IKernel Kernel
        {
            get { return kernel; }
        }
    }
}
