
namespace zalsaZo.Extensions
{
    public partial class ParametersExtension
    {
    }
}
