/*
 * Project-level name for the MVVM Light observable base class, adding no members.
 */
namespace ralvetor.Models
{
    public class ObservableObject : GalaSoft.MvvmLight.ObservableObject { }
}
