/*
 * Empty view model with just a parameterless constructor and no state.
 */
using ralvetor.Classes;
using System.Net.Http;
using Newtonsoft.Json;
using ralvetor.Models;

namespace ralvetor.ViewModels
{
    public class ViewModel_Translator
    {
        public ViewModel_Translator() : base()
        {
        }
    }
}
