using System;
using System.Collections.Generic;
using System.Threading;

internal sealed class ItemStack<T> : IEnumerable<T>, System.Collections.ICollection, System.Collections.IEnumerable
{
    [System.NonSerialized]
    private Object objec;

    private const int DEFAULT_CAPACITY = 4;

    private int _version;

    private T[] _array;

    private int _size;

    private static T[] _emptyArray = new T[0];

    public ItemStack()
    {
        _array = _emptyArray;
    }

    public ItemStack(int capacity)
    {
        if (capacity < 0)
        {
            throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162134808), ObfuscatedStrings.ResolveString(-162134811));
        }

        _array = new T[capacity];
    }

    public ItemStack(IEnumerable<T> t)
    {
        if (t == null)
        {
            throw new ArgumentNullException(ObfuscatedStrings.ResolveString(-162134794));
        }

        ICollection<T> collection = t as ICollection<T>;
        if (collection != null)
        {
            int count = collection.Count;
            _array = new T[count];
            collection.CopyTo(_array, 0);
            _size = count;
        }
        else
        {
            _size = 0;
            _array = new T[DEFAULT_CAPACITY];

            using (IEnumerator<T> en = t.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    Push(en.Current);
                }
            }
        }
    }

    public int Count
    {
        get
        {
            return _size;
        }
    }

    bool System.Collections.ICollection.IsSynchronized
    {
        get { return false; }
    }

    object System.Collections.ICollection.SyncRoot
    {
        get
        {
            if (objec == null)
            {
                Interlocked.CompareExchange<Object>(ref objec, new Object(), null);
            }
            return objec;
        }
    }

    public void Clear()
    {
        Array.Clear(_array, 0, _size); // Don't need to doc this but we clear the elements so that the gc can reclaim the references.
        _size = 0;
        _version++;
    }

    public Boolean Contains(T item)
    {
        int count = _size;
        EqualityComparer<T> c = EqualityComparer<T>.Default;
        while (count-- > 0)
        {
            if (((Object)item) == null)
            {
                if (((Object)_array[count]) == null)
                    return true;
            }
            else if (_array[count] != null && c.Equals(_array[count], item))
            {
                return true;
            }
        }
        return false;
    }

    public void CopyTo(T[] array, int _arrayIndex)
    {
        if (array == null)
        {
            throw new ArgumentNullException(ObfuscatedStrings.ResolveString(-162134845));
        }
        if (_arrayIndex < 0 || _arrayIndex > array.Length)
        {
            throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162134820), ObfuscatedStrings.ResolveString(-162134999));
        }

        if (array.Length - _arrayIndex < _size)
        {
            throw new ArgumentException(ObfuscatedStrings.ResolveString(-162135013));
        }

        Array.Copy(_array, 0, array, _arrayIndex, _size);
        Array.Reverse(array, _arrayIndex, _size);
    }

    void System.Collections.ICollection.CopyTo(Array array, int _arrayIndex)
    {
        if (array == null)
        {
            throw new ArgumentNullException(ObfuscatedStrings.ResolveString(-162134943));
        }

        if (array.Rank != 1)
        {
            throw new ArgumentException(ObfuscatedStrings.ResolveString(-162134918));
        }

        if (array.GetLowerBound(0) != 0)
        {
            throw new ArgumentException(ObfuscatedStrings.ResolveString(-162134945));
        }

        if (_arrayIndex < 0 || _arrayIndex > array.Length)
        {
            throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162134597), ObfuscatedStrings.ResolveString(-162134604));
        }

        if (array.Length - _arrayIndex < _size)
        {
            throw new ArgumentException(ObfuscatedStrings.ResolveString(-162134632));
        }

        try
        {
            Array.Copy(_array, 0, array, _arrayIndex, _size);
            Array.Reverse(array, _arrayIndex, _size);
        }
        catch (ArrayTypeMismatchException)
        {
            throw new ArgumentException(ObfuscatedStrings.ResolveString(-162134553));
        }
    }

    public StackEnumerator GetStackEnumerator()
    {
        return new StackEnumerator(this);
    }

    IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator()
    {
        return new StackEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return new StackEnumerator(this);
    }

    public void TrimExcess()
    {
        int threshold = (int)(((double)_array.Length) * 0.9);
        if (_size < threshold)
        {
            T[] newItems = new T[_size];
            Array.Copy(_array, 0, newItems, 0, _size);
            _array = newItems;
            _version++;
        }
    }

    public T Peek()
    {
        if (_size == 0)
            throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134585));
        return _array[_size - 1];
    }

    public T Pop()
    {
        if (_size == 0)
            throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134585));
        _version++;
        T t = _array[--_size];
        _array[_size] = default(T);     
        return t;
    }

    #region Adding Methods

    public void Push(T item)
    {
        if (_size == _array.Length)
        {
            T[] newItems = new T[(_array.Length == 0) ? DEFAULT_CAPACITY : 2 * _array.Length];
            Array.Copy(_array, 0, newItems, 0, _size);
            _array = newItems;
        }
        _array[_size++] = item;
        _version++;
    }

    #endregion

    #region Converting And Copying

    public T[] ToArray()
    {
        T[] items = new T[_size];
        for (int i = 0; i < _size; i++)
        {
            items[i] = _array[_size - i - 1];
        }
        return items;
    }

    public struct StackEnumerator : IEnumerator<T>, System.Collections.IEnumerator, IDisposable
    {
        private ItemStack<T> stack;
        private int _index;
        private int _version;
        private T currentElement;

        internal StackEnumerator(ItemStack<T> toy)
        {
            stack = toy;
            _version = stack._version;
            _index = -2;
            currentElement = default(T);
        }

        public void Dispose()
        {
            _index = -1;
        }

        public Boolean MoveNext()
        {
            if (_version != stack._version)
                throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134867));
            Boolean retval;
            if (_index == -2)
            {
                _index = stack._size - 1;
                retval = (_index >= 0);
                if (retval)
                    currentElement = stack._array[_index];
                return retval;
            }
            if (_index == -1)
            {
                return false;
            }

            retval = (--_index >= 0);
            if (retval)
                currentElement = stack._array[_index];
            else
                currentElement = default(T);
            return retval;
        }

        public T Current
        {
            get
            {
                if (_index == -2)
                    throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134859));
                if (_index == -1)
                    throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134888));
                return currentElement;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                if (_index == -2)
                    throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134859));
                if (_index == -1)
                    throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134888));
                return currentElement;
            }
        }

        void System.Collections.IEnumerator.Reset()
        {
            if (_version != stack._version)
                throw new InvalidOperationException(ObfuscatedStrings.ResolveString(-162134867));
            _index = -2;
            currentElement = default(T);
        }
    }
    #endregion
}
