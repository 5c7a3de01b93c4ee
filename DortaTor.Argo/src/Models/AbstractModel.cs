/*
 * Lets a typed model notify registered subscribers of property changes. Subscribers typed for the
 * model's own type T are kept in one list and called directly. Subscribers for another type K,
 * which the model can still be cast to, are kept with that K and called by reflection. On
 * registration every subscriber is sent one change notice per public property, so it starts in
 * sync with the current state. Each change notice first marks the model dirty.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Runtime.CompilerServices;

namespace DortaTor.Argo.Models
{
    public abstract class AbstractModel<T> : BaseModel where T : class, IModel
    {
        /// <summary>
        /// Subscribers typed for T; a subscriber added twice is kept twice and notified twice.
        /// </summary>
        private List<IModelSubscriber<T>> _subscribers { get; set; }
        /// <summary>
        /// Each entry pairs the subscriber's type argument K with the subscriber, since the static
        /// type is lost once it is stored as Object.
        /// </summary>
        private List<Tuple<Type, Object>> _nonconformingSubscribers { get; set; }

        public AbstractModel()
        {
            _subscribers = new List<IModelSubscriber<T>>();
            _nonconformingSubscribers = new List<Tuple<Type, Object>>();
        }

        public virtual void AddSubscriber(IModelSubscriber<T> subscriber)
        {
            _subscribers.Add(subscriber);

            // Replays every public property name, including ones declared by derived models, so a
            // new subscriber can read the full current state.
            foreach (PropertyInfo p in this.GetType().GetProperties())
                subscriber.NotifyPropertyChanged(this as T, p.Name);
        }

        /// <summary>
        /// Looks only in the T-typed list, and removes one occurrence per call.
        /// </summary>
        public void RemoveSubscriber(IModelSubscriber<T> subscriber)
        {
            if (_subscribers.Contains(subscriber))
                _subscribers.Remove(subscriber);
        }

        protected virtual void PropertyChanged([CallerMemberName] string propertyName = "")
        {
            IsDirty = true;
            
            // Iterates a snapshot, so a subscriber that adds or removes subscribers while handling
            // a notice does not break the loop.
            foreach (IModelSubscriber<T> subscriber in _subscribers.ToArray())
                subscriber.NotifyPropertyChanged(this as T, propertyName);

            foreach (Tuple<Type, Object> nonConformingTupule in _nonconformingSubscribers.ToArray())
            {
                // Builds the closed IModelSubscriber<K> type from the stored K, so the right
                // NotifyPropertyChanged overload can be found and invoked with this model as the K
                // argument.
                Type subscriberType = typeof(IModelSubscriber<>).MakeGenericType(nonConformingTupule.Item1);
                MethodInfo notifyPropertyChanged = subscriberType.GetMethod("NotifyPropertyChanged");
                notifyPropertyChanged.Invoke(nonConformingTupule.Item2, new Object[] { this, propertyName });
            }
        }

        /// <summary>
        /// Tries the T-typed list first. Otherwise, if this model is a K, the subscriber is stored
        /// with its K. If neither holds, the subscriber is dropped without notice.
        /// </summary>
        public sealed override void AddSubscriber<K>(IModelSubscriber<K> subscriber)
        {
            if (subscriber as IModelSubscriber<T> != null)
                AddSubscriber(subscriber as IModelSubscriber<T>);
            else if (this as K != null)
            {
                _nonconformingSubscribers.Add(new Tuple<Type, object>(typeof(K), subscriber));
                
                foreach (PropertyInfo p in this.GetType().GetProperties())
                    subscriber.NotifyPropertyChanged(this as K, p.Name);
            }
        }
    }
}
