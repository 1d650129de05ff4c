/*
 * Carries which Tbbot column an event concerns and, optionally, an accompanying value.
 */
using System;

namespace AlneVan.Entities {
    public class TbbotEventArgs : EventArgs {
        private TbbotColumn column;
        private object value;

        /// <summary>
        /// Value stays null when this constructor is used.
        /// </summary>
        public TbbotEventArgs(TbbotColumn column) {
            this.column = column;
        }

        public TbbotEventArgs(TbbotColumn column, object value) {
            this.column = column;
            this.value = value;
        }

        public TbbotColumn Column { get { return this.column; } }
        public object Value { get { return this.value; } }
    }
}
