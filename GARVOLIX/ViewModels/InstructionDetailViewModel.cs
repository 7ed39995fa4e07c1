/*
 * Holds one instruction for a detail page through a bindable property; the parameterless
 * constructor starts with an empty instruction and the other takes the chosen item as given.
 */
using GARVOLIX.Models;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class InstructionDetailViewModel : BaseViewModel
    {
        App _application;
        InstructionsModel _instruction;

        public InstructionDetailViewModel()
        {
            _application = Application.Current as App;
            Instruction = new InstructionsModel();
        }

        public InstructionDetailViewModel(InstructionsModel selectedItem)
        {
            _application = Application.Current as App;
            Instruction = selectedItem;
        }

        public InstructionsModel Instruction
        {
            get { return _instruction; }
            set
            {
                SetProperty(ref _instruction, value);
            }
        }
    }
}
