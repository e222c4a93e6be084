/*
 * Hooks that run before and after serialization. The after-serialize and before-deserialize hooks
 * get the data by ref, so they may replace it.
 */
namespace FullSerializer {
    public interface fsISerializationCallbacks {
        void OnBeforeSerialize(System.Type storageType);
        void OnAfterSerialize(System.Type storageType, ref fsData data);

        void OnBeforeDeserialize(System.Type storageType, ref fsData data);
        void OnAfterDeserialize(System.Type storageType);
    }
}
