using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomControls
{
    public class myCollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public myCollectionEditor(Type t) : base(t)
        {

        }

        /// <summary>
        /// Limits the designer's Add button to EVREVIAPanel, so no other control type can be created
        /// from the editor.
        /// </summary>
        protected override Type[] CreateNewItemTypes()
        {

            //CreateNewItemTypes is a method that returns an array of types
            //that can be added to the collection.
            Type[] types = { typeof(EVREVIAPanel)};
            return types;


        }

        
         public override object EditValue( ITypeDescriptorContext context,  IServiceProvider provider,  object value)
        {
            return base.EditValue(context, provider, value);
        }
    }
}
