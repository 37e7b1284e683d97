/*
 * Base card view that keeps a position index plus title, subtitle and details text, raising a
 * change notification named after each text property whenever it is set; derived cards fill them
 * in through the two virtual hooks.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using static System.Math;
using Xamarin.Essentials;
using System;

namespace ralvetor.Views
{
    public class View_Card : View_Base
    {
        /// <summary>
        /// Position given to either constructor; it is public and can still be changed after
        /// construction.
        /// </summary>
        public int _index = 0;
        private string _details;
        private string _subtitle;
        private string _title;
        public string Details
        {
            get { return _details; }
            set
            {
                _details = value;
                RaisePropertyChanged("Details");
            }
        }
        public string Subtitle
        {
            get { return _subtitle; }
            set
            {
                _subtitle = value;

                RaisePropertyChanged("Subtitle");
            }
        }
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged("Title");

            }
        }

        public View_Card(int index, bool isSingleLine)
            : base(isSingleLine)
        {
            _index = index;
        }
        /// <summary>
        /// Same as the two-argument form with isSingleLine fixed to false.
        /// </summary>
        public View_Card(int index)
            : base(false)
        {
            _index = index;
        }

        protected virtual void setData()
        {
            /* override this in the derived class */
        }
        /// <summary>
        /// Empty here; unlike setData it is public, so it can be called from outside the class
        /// hierarchy.
        /// </summary>
        public virtual void setTitles()
        {
        }
    }
}
