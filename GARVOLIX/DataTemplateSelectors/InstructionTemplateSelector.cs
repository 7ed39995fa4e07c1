/*
 * Picks a cell template for each instruction in a list. Text instructions render with
 * TextInstructionViewCell, and every other instruction type renders with ImageInstructionViewCell.
 * Both templates are built once in the constructor and reused for every item, and anything that is
 * not an InstructionsModel yields null.
 */
using GARVOLIX.Models;
using GARVOLIX.Views.Templates;

using Xamarin.Forms;


namespace GARVOLIX.DataTemplateSelectors
{
    class InstructionTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate textDataTemplate;
        private readonly DataTemplate imageDataTemplate;

        public InstructionTemplateSelector()
        {
            // Both templates are created once here, so every call returns one shared instance per
            // kind instead of allocating a new template for each item.
            this.textDataTemplate = new DataTemplate(typeof(TextInstructionViewCell));
            this.imageDataTemplate = new DataTemplate(typeof(ImageInstructionViewCell));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            InstructionsModel instructionsModel = item as InstructionsModel;

            if (instructionsModel == null)
            {
                return null;
            }
            if (instructionsModel.InstructionType == Models.Enums.InstructionsType.Text)
            {
                return this.textDataTemplate;
            }
            else
            {
                return this.imageDataTemplate;
            }
        }
    }
}
