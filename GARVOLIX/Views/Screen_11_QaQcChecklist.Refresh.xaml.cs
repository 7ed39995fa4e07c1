/*
 * Reloads the checklist data through vm; being async void, callers can't await it or catch its
 * exceptions.
 */
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    public partial class Screen_11_QaQcChecklist : BaseContentPage
    {
        private async void RefreshChecklistData()
        {
            await vm.GetQaQcChecklistData();
        }
    }
}
