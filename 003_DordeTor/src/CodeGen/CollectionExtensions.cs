namespace CodeGen
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;

    /// <summary>
    /// Copies managed sequences into native lists and native lists into managed ones.
    /// </summary>
    internal static class CollectionExtensions
    {
        /// <summary>
        /// Builds a new native list holding each item's handle. The flag that the selector returns
        /// says whether the item's reference was made for this call and is released once added.
        /// </summary>
        public static KotlinRef<KotlinCollectionsList__Internal> ToKotlin<T, TInternal>(this IEnumerable<T> items, Func<T, (KotlinRef<TInternal> pointer, bool dispose)> forwardConversion)
            where TInternal : struct, IKotlinPinned
        {
            var root = Lib.instance.kotlin.root;
            using var inner = root.CreateEmptyMutableList.Invoke().Wrap();
            using var list = root.mutableAnyList.MutableAnyList(inner.Ref).Wrap();
            foreach (var item in items)
            {
                var (pointer, dispose) = forwardConversion(item);
                root.mutableAnyList.Add(list.Ref, pointer == null ? default : pointer.AsAny());
                if (dispose) pointer?.Dispose();
            }
            return root.mutableAnyList.AsList(list.Ref).Wrap();
        }

        /// <summary>
        /// Builds a new native list from references made for this call; each is released once added.
        /// </summary>
        public static KotlinRef<KotlinCollectionsList__Internal> ToKotlin<T, TInternal>(this IEnumerable<T> items, Func<T, KotlinRef<TInternal>> forwardConversion)
            where TInternal : struct, IKotlinPinned
        {
            return items.ToKotlin(item => (forwardConversion(item), true));
        }

        /// <summary>
        /// Copies a native list into a managed one; the selector takes its own reference to any
        /// element it keeps, since the element handles end with the native list.
        /// </summary>
        public static ImmutableList<T> ToList<T>(this KotlinRef<KotlinCollectionsList__Internal> list, Func<KotlinAny__Internal, T> fromNative)
        {
            var anyList = Lib.instance.kotlin.root.anyList;
            using var items = anyList.AnyList(list.Ref).Wrap();
            var size = anyList.Get_Size(items.Ref);
            var result = ImmutableList.CreateBuilder<T>();
            for (var i = 0; i < size; i++)
            {
                result.Add(fromNative(anyList.Get(items.Ref, i)));
            }
            return result.ToImmutable();
        }
    }
}
