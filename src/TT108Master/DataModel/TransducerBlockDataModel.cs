/*
 * Bindable model holding one transducer tag string, which starts with a fixed default and raises
 * PropertyChanged on each set. Its copy and equality methods neither copy nor compare any field.
 */
using System.ComponentModel;

namespace EasyModbusClientExample.TT108Master.DataModel
{
    public class TransducerBlockDataModel:INotifyPropertyChanged
    {
        private string _TransducerTag = "TT108";
        public string TransducerTag
        {
            get { return this._TransducerTag; }
            set
            {
                this._TransducerTag = value;
                NotifyPropertyChanged("TransducerTag");
            }
        }  




        public event PropertyChangedEventHandler PropertyChanged;


        public TransducerBlockDataModel() : base()
        {
        }

        /// <summary>
        /// Returns without touching device, so the tag is not copied and a null target is simply
        /// ignored.
        /// </summary>
        public void MemberCopy(ref TransducerBlockDataModel device)
        {
            if (device == null)
                return;
        }


        /// <summary>
        /// Any non-null object of exactly this type counts as equal, because no fields, including
        /// the tag, are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            TransducerBlockDataModel temp = (TransducerBlockDataModel)obj;
            bool isEqual = true;

            return isEqual;
        }

        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
