// Replacement of Akavache (not served): a cache of byte blobs by key whose content is kept encrypted.
using System;
using System.Reactive;

namespace Akavache
{
    public interface ISecureBlobCache
    {
        /// <summary>
        /// Stores <paramref name="data"/> under <paramref name="key"/>, replacing what was there.
        /// </summary>
        IObservable<Unit> Insert(string key, byte[] data);

        /// <summary>
        /// The blob under <paramref name="key"/>; fails with KeyNotFoundException when there is none.
        /// </summary>
        IObservable<byte[]> Get(string key);
    }
}
