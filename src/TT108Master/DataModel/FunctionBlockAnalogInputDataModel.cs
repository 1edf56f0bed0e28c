/*
 * Model type that only declares PropertyChanged and has no properties.
 */
using System.ComponentModel;

namespace EasyModbusClientExample.TT108Master.DataModel
{
    public class FunctionBlockAnalogInputDataModel:INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
