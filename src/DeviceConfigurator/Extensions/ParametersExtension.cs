using DeviceConfigurator._NsgbConfigParameter;

namespace DeviceConfigurator.Extensions
{
    public partial class ParametersExtension
    {
    }
}
