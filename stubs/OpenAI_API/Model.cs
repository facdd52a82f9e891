// Stand-in for OpenAI_API.Models.Model of the OpenAI_API client library: a model named by its id,
// convertible to and from its id string (also for storing it in application settings).
using System;
using System.ComponentModel;
using System.Globalization;

namespace OpenAI_API.Models
{
    [TypeConverter(typeof(ModelConverter))]
    public class Model
    {
        /// <summary>A model with no id yet, as an empty settings value gives.</summary>
        public Model()
        {
        }

        public Model(string name)
        {
            ModelID = name;
        }

        public static Model ChatGPTTurbo => new Model("gpt-3.5-turbo");

        public string ModelID { get; }

        public override string ToString()
        {
            return ModelID;
        }

        public static implicit operator string(Model model)
        {
            return model?.ModelID;
        }
    }

    /// <summary>Converts a model to its id and back, so that a settings file can hold it as text.</summary>
    public class ModelConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string name ? new Model(name) : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(string) && value is Model model ? model.ModelID : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
