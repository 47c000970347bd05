namespace zalsaZo
{
    public partial class zalsaZo
    {
        /// <summary>
        /// Builds the USB value of parameter p from the form's controls, starting from value. Must
        /// run on the UI thread.
        /// </summary>
        internal static string BuildParameterValue(Parameter p, string value)
        {
            var builder = new ParameterValueBuilder(_Zalsazo, p, value);
            builder.BuildValue();
            return builder.value;
        }

        private sealed partial class ParameterValueBuilder
        {
            private readonly zalsaZo form;
            private readonly Parameter parametr;
            internal string value;
            private int val;

            internal ParameterValueBuilder(zalsaZo form, Parameter parametr, string value)
            {
                this.form = form;
                this.parametr = parametr;
                this.value = value;
            }
        }
    }
}
