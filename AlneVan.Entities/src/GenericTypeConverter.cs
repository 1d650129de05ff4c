/*
 * Lets design-time serializers rebuild a value through its parameterless constructor. CanConvertTo
 * and ConvertTo both special-case InstanceDescriptor; all other targets go to the base
 * TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace AlneVan.Entities
{
   ///<summary>
   ///Custom TypeConverter implementaion.
   ///</summary>
   public class GenericTypeConverter : TypeConverter
   {
     public GenericTypeConverter():base()
     {            
     }
    
     public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
     {
       if(destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
          return true;
           
        return base.CanConvertTo(context, destinationType);
     }

     public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destinationType)
     {
        if(destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) 
        {
          // Uses the value's runtime type, so subclasses are recreated as themselves; val must be
          // non-null.
          Type type = val.GetType();

          // GetConstructor returns null when the type lacks a public parameterless constructor.
          System.Reflection.ConstructorInfo constructor = type.GetConstructor(Type.EmptyTypes);
          // Passing false for isComplete means the descriptor only creates the instance, leaving
          // property values to be serialized separately.
          return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructor, null, false);
        }
       
         return base.ConvertTo(context, culture, val, destinationType);
     }
     
     
   }
   
   
} // end namespace
