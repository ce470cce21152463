/*
 * Copies objects between implementation types and classes marked [DataContract], in either
 * direction, by matching [DataMember] properties to same-named properties on the other side. A
 * static facade forwards every call to one shared DataContractMarshallerImpl. Each object
 * conversion first looks up a delegate registered for the exact source and target type pair, and
 * otherwise walks the property mapping and converts each value through ConvertToTargetType. That
 * converter recurses: nested contract types go back through MarshalContract, generic enumerables
 * are rebuilt item by item as lists or arrays, and wrapped value types are built or unwrapped
 * before falling back to Convert.ChangeType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DraneTia.Data.ValueTypes;

namespace DraneTia.EBanking.WebServices.Contracts {
    public static class DataContractMarshaller {

        /// <summary>
        /// Shared instance behind the static methods; Create returns a separate instance on each
        /// call, so conversions registered on an instance returned by Create are not seen here.
        /// </summary>
        private static IDataContractMarshaller _impl = Create();

        public static IDataContractMarshaller Create() {
            return new DataContractMarshallerImpl();
        }

        public static void ImplementationToContract<TImplementation, TContract>(TImplementation implementation, out TContract contract) {
            _impl.ImplementationToContract(implementation, out contract);
        }

        public static IEnumerable<TContract> ImplementationToContractList<TContract>(IEnumerable implementations) {
            return _impl.ImplementationToContractList<TContract>(implementations);
        }

        public static void ContractToImplementation<TContract, TImplementation>(TContract contract, out TImplementation implementation) {
            _impl.ContractToImplementation(contract, out implementation);
        }

        public static List<TImplementation> ContractToImplementationList<TImplementation>(IEnumerable contracts) {
            return _impl.ContractToImplementationList<TImplementation>(contracts);
        }
    }

    /// <summary>
    /// RegisterConverion adds a delegate for one exact type pair; the delegate fills an already
    /// created target from a source.
    /// </summary>
    public interface IDataContractMarshaller {
        void ImplementationToContract<TImplementation, TContract>(TImplementation implementation, out TContract contract);
        IEnumerable<TContract> ImplementationToContractList<TContract>(IEnumerable implementations);
        void ContractToImplementation<TContract, TImplementation>(TContract contract, out TImplementation implementation);
        List<TImplementation> ContractToImplementationList<TImplementation>(IEnumerable contracts);
        void RegisterConverion(Type sourceType, Type targetType, Action<object, object> conversion);
    }

    sealed class DataContractMarshallerImpl : IDataContractMarshaller {
        /// <summary>
        /// Dictionary key for a (source type, target type) pair; order matters, since Equals
        /// compares each side separately even though the XOR hash is the same for (A, B) and (B,
        /// A).
        /// </summary>
        private struct MapType {
            private Type _sourceType;
            private Type _targetType;

            public MapType(Type sourceType, Type targetType) {
                _sourceType = sourceType;
                _targetType = targetType;
            }

            public override int GetHashCode() {
                return _sourceType.GetHashCode() ^ _targetType.GetHashCode();
            }

            public override bool Equals(object obj) {
                MapType other = (MapType)obj;
                return _sourceType == other._sourceType && _targetType == other._targetType;
            }
        }

        /// <summary>
        /// Pairs the property read on the source object with the property written on the target
        /// object.
        /// </summary>
        private sealed class PropertyMapping {
            public PropertyInfo Source;
            public PropertyInfo Target;
        }

        internal DataContractMarshallerImpl() {
            _conversions = new Dictionary<MapType, Action<object, object>>();
        }

        /// <summary>
        /// Registered conversions keyed by exact type pair; lookups do not consider base types or
        /// interfaces.
        /// </summary>
        private Dictionary<MapType, Action<object, object>> _conversions;

        public void ImplementationToContract<TImplementation, TContract>(TImplementation implementation, out TContract contract) {

            // A null source gives default(TContract) without creating anything.
            if (implementation == null) {
                contract = default(TContract);
                return;
            }

            // Enums are matched by member name: ToString turns Status.Active into "Active", which
            // Enum.Parse looks up in TContract, and a name missing there throws.
            if (typeof(TImplementation).IsEnum) {
                contract = (TContract)Enum.Parse(typeof(TContract), implementation.ToString());
                return;
            }

            // The true flag lets a non-public parameterless constructor be used; properties are
            // then read through typeof(TImplementation), the compile-time type, so properties
            // declared only on a derived runtime type are not copied.
            contract = (TContract)Activator.CreateInstance(typeof(TContract), true);
            this.ImplementationToContract(implementation, typeof(TImplementation), contract, typeof(TContract));
        }

        public IEnumerable<TContract> ImplementationToContractList<TContract>(IEnumerable implementations) {

            if (implementations == null) {
                throw new ArgumentNullException(nameof(implementations));
            }

            // The input must implement IEnumerable<T>; a plain IEnumerable such as ArrayList is
            // rejected, and so is a string.
            if (!IsGenericEnumerable(implementations.GetType(), out var sourceInterface)) {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0} is not a generic enumerable.", implementations.GetType()));
            }

            // With IEnumerable<TContract> as the target, CreateGenericList builds a
            // List<TContract>, so the result is a list filled eagerly, not a lazy view of the
            // input.
            return (IEnumerable<TContract>)ConvertToEnumerable(implementations, sourceInterface, typeof(IEnumerable<TContract>));
        }

        public void ContractToImplementation<TContract, TImplementation>(TContract contract, out TImplementation implementation) {

            if (contract == null) {
                implementation = default(TImplementation);
                return;
            }

            if (typeof(TContract).IsEnum) {
                implementation = (TImplementation)Enum.Parse(typeof(TImplementation), contract.ToString());
                return;
            }

            // As in the other direction, non-public constructors are allowed and only the
            // properties of the static type TContract are considered.
            implementation = (TImplementation)Activator.CreateInstance(typeof(TImplementation), true);
            this.ContractToImplementation(contract, typeof(TContract), implementation, typeof(TImplementation));
        }

        public List<TImplementation> ContractToImplementationList<TImplementation>(IEnumerable contracts) {

            if (contracts == null) {
                throw new ArgumentNullException(nameof(contracts));
            }

            if (!IsGenericEnumerable(contracts.GetType(), out var sourceInterface)) {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0} is not a generic enumerable.", contracts.GetType()));
            }

            // The cast holds because ConvertToEnumerable returns a List<> when the target is
            // IEnumerable<T>.
            return (List<TImplementation>)ConvertToEnumerable(contracts, sourceInterface, typeof(IEnumerable<TImplementation>));
        }

        public void RegisterConverion(Type sourceType, Type targetType, Action<object, object> conversion) {

            if (sourceType == null) {
                throw new ArgumentNullException(nameof(sourceType));
            }

            if (targetType == null) {
                throw new ArgumentNullException(nameof(targetType));
            }

            if (conversion == null) {
                throw new ArgumentNullException(nameof(conversion));
            }

            // The indexer replaces any delegate already registered for the same pair instead of
            // throwing.
            _conversions[new MapType(sourceType, targetType)] = conversion;
        }

        private bool TryGetExplicitConversion(Type sourceType, Type targetType, out Action<object, object> conversion) {
            if (_conversions.TryGetValue(new MapType(sourceType, targetType), out conversion)) {
                return true;
            }

            // No explicitly registered conversion delegate found between source type and target type.
            return false;
        }

        /// <summary>
        /// The delegate gets the source and the already constructed target and must fill the target
        /// itself; once it runs, no property is copied by reflection.
        /// </summary>
        private bool TryExplicitConvert(object source, Type sourceType, object target, Type targetType) {
            if (TryGetExplicitConversion(sourceType, targetType, out var conversion)) {
                conversion(source, target);
                return true;
            }
            return false;
        }

        private void ContractToImplementation(object contract, Type contractType, object implementation, Type implementationType) {

            // First try an explicit conversion
            if (TryExplicitConvert(contract, contractType, implementation, implementationType)) {
                return;
            }

            // If no explicit conversion applied, do convert by reflection
            IEnumerable<PropertyMapping> properties = GetPropertyMappingToImplementation(contractType, implementationType);
            foreach (PropertyMapping property in properties) {
                this.AssignValue(property, contract, implementation);
            }
        }

        private void ImplementationToContract(object implementation, Type implementationType, object contract, Type contractType) {

            // First try an explicit conversion
            if (TryExplicitConvert(implementation, implementationType, contract, contractType)) {
                return;
            }

            // If no explicit conversion applied, do convert by reflection
            IEnumerable<PropertyMapping> properties = GetPropertyMappingToContract(implementationType, contractType);
            foreach (PropertyMapping property in properties) {
                this.AssignValue(property, implementation, contract);
            }
        }

        /// <summary>
        /// Each [DataMember] property of the contract is matched by its CLR property name, not by
        /// the DataMember Name, to a public or non-public instance property of the source; contract
        /// properties with no match keep their constructed values.
        /// </summary>
        private static IEnumerable<PropertyMapping> GetPropertyMappingToContract(Type source, Type contract) {

            List<PropertyMapping> mapping = new List<PropertyMapping>();

            IEnumerable<PropertyInfo> contractProperties = GetDataMemberProperties(contract);
            foreach (PropertyInfo contractProperty in contractProperties) {

                PropertyInfo implementationProperty = source.GetProperty(contractProperty.Name,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
                if (implementationProperty == null) {
                    continue;
                }

                // Map source and target
                mapping.Add(new PropertyMapping() { Source = implementationProperty, Target = contractProperty });
            }

            return mapping;
        }

        /// <summary>
        /// Mirror of GetPropertyMappingToContract for the reverse direction; here implementation
        /// properties without a setter are skipped, so they keep whatever the constructor set.
        /// </summary>
        private static IEnumerable<PropertyMapping> GetPropertyMappingToImplementation(Type contract, Type target) {

            List<PropertyMapping> mapping = new List<PropertyMapping>();

            IEnumerable<PropertyInfo> contractProperties = GetDataMemberProperties(contract);
            foreach (PropertyInfo contractProperty in contractProperties) {

                PropertyInfo implementationProperty = target.GetProperty(contractProperty.Name,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty);
                if (implementationProperty == null || !implementationProperty.CanWrite) {
                    continue;
                }

                // Map source and target
                mapping.Add(new PropertyMapping() { Source = contractProperty, Target = implementationProperty });
            }

            return mapping;
        }

        /// <summary>
        /// Both directions use only these properties, so a contract property without [DataMember]
        /// is never copied.
        /// </summary>
        private static IEnumerable<PropertyInfo> GetDataMemberProperties(Type contract) {

            List<PropertyInfo> properties = new List<PropertyInfo>();

            PropertyInfo[] contractProperties = contract.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (PropertyInfo contractProperty in contractProperties) {

                // Only consider properties marked with the DataMemberAttribute 
                if (!Attribute.IsDefined(contractProperty, typeof(DataMemberAttribute))) {
                    continue;
                }
                properties.Add(contractProperty);
            }
            return properties;
        }

        /// <summary>
        /// Reads one property, converts the value to the target property's type and writes it;
        /// conversion failures surface as exceptions from ConvertToTargetType.
        /// </summary>
        private void AssignValue<TSource, TTarget>(PropertyMapping property, TSource source, TTarget target) {
            object value = GetValue(property.Source, source);
            SetValue(property.Target, target, value);
        }

        private static object GetValue(PropertyInfo property, object source) {
            return property.GetValue(source, null);
        }

        private void SetValue(PropertyInfo property, object target, object value) {
            // Conversion must come before SetValue because the target property can have a
            // different type than the source, such as another enum or a contract class.
            value = ConvertToTargetType(value, property.PropertyType);
            property.SetValue(target, value, null);
        }

        /// <summary>
        /// Tries in order: null, direct assignment, enum by text, nested contract marshalling,
        /// enumerable rebuild, wrapping into a type ValueTypeHelper.IsValueType accepts, unwrapping
        /// one, then Convert.ChangeType. Because of this order, a [DataContract] class that also
        /// implements IEnumerable&lt;T&gt; is marshalled as an object, not rebuilt as a list.
        /// </summary>
        private object ConvertToTargetType(object value, Type targetType) {

            // Null is passed through unchanged without looking at targetType.
            if (value == null) {
                return null;
            }

            // If source and target types are assignable, do assign
            Type valueType = value.GetType();
            if (targetType.IsAssignableFrom(valueType)) {
                return value;
            }

            // Enum targets parse the value's text: an int 2 becomes "2", which Enum.Parse accepts
            // as a numeric value, and an enum of another type is matched by member name.
            if (targetType.IsEnum) {
                return Enum.Parse(targetType, value.ToString());
            }

            // If targetType carries [DataContract], the value is marshalled into a new contract;
            // otherwise, if the value's type carries it, the value becomes a new implementation
            // object.
            ContractMarshalling marshallingDirection = GetContractMarshallingDirection(valueType, targetType);
            if (marshallingDirection != ContractMarshalling.None) {
                return MarshalContract(value, valueType, targetType, marshallingDirection);
            }

            // Check if we need to convert to an enumerable
            if (IsGenericEnumerable(valueType, out var sourceInterface)) {
                // Lists and arrays are rebuilt item by item; a target that is not a generic
                // enumerable throws InvalidOperationException.
                return ConvertToEnumerable(value, sourceInterface, targetType);
            }

            // Check if we need to convert to value type
            if (DraneTia.Data.ValueTypes.ValueTypeHelper.IsValueType(targetType)) {
                // Wrapping is done through a constructor on targetType that takes the raw value.
                return AssignValueType(value, targetType);
            }

            // A wrapped source is unwrapped through its non-public Value property, and the raw
            // value goes through this method again, so it can still be wrapped into another type
            // or changed by ChangeType.
            if (DraneTia.Data.ValueTypes.ValueTypeHelper.IsValueType(valueType)) {
                object valueOfValueType = GetValueOfValueType(value);
                return ConvertToTargetType(valueOfValueType, targetType);
            }


            // Just a plain convert
            try {

                // Invariant culture keeps parsing independent of the server locale, so "1.5" to
                // decimal gives 1.5 everywhere. Only InvalidCastException is rewrapped;
                // FormatException or OverflowException, such as a long of 3000000000 into an int,
                // pass through unchanged.
                return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
            }
            catch (InvalidCastException) {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Cannot convert value of type {0} to type {1}.", valueType, targetType));
            }
        }

        private static object AssignValueType(object value, Type targetType) {
            // Activator picks a public constructor whose parameter accepts the value's runtime
            // type and throws MissingMethodException if there is none.
            return Activator.CreateInstance(targetType, value);
        }

        private static object GetValueOfValueType(object value) {
            return value.GetType().GetProperty("Value", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(value, null);
        }

        private static bool IsGenericEnumerable(Type valueType, out Type enumerableInterface) {

            // string implements IEnumerable<char>; without this check a string would be rebuilt as
            // a list of chars.
            if (valueType == typeof(string)) {
                enumerableInterface = null;
                return false;
            }

            // Is this type directly an IEnumerable?
            if (IsEnumerableInterface(valueType)) {
                enumerableInterface = valueType;
                return true;
            }

            Type[] interfaces = valueType.GetInterfaces();

            // Is this type implementing one or multiple IEnumerable? Take first.
            enumerableInterface = interfaces.FirstOrDefault(i => IsEnumerableInterface(i));
            return enumerableInterface != null;
        }

        private static bool IsEnumerableInterface(Type type) {
            // The name test runs first, so GetGenericTypeDefinition, which throws for non-generic
            // types, is only called on generic candidates.
            return type.Name == "IEnumerable`1" && type.GetGenericTypeDefinition().Equals(typeof(IEnumerable<>));
        }

        /// <summary>
        /// sourceInterface supplies the item type; the marshalling direction is decided once from
        /// the declared item types, so an item's runtime type does not change it.
        /// </summary>
        private object ConvertToEnumerable(object value, Type sourceInterface, Type targetType) {

            Type sourceType = value.GetType();

            // Targettype must be enumerable
            if (!IsGenericEnumerable(targetType, out Type targetEnumerable)) {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Cannot convert type {0} to non generic enumerable type {1}.", sourceType, targetType));
            }

            Type targetItemType = targetEnumerable.GetGenericArguments()[0];
            Type sourceItemType = sourceInterface.GetGenericArguments()[0];

            ContractMarshalling marshallingDirection = GetContractMarshallingDirection(sourceItemType, targetItemType);

            // Arrays have no generic type definition, so their items are collected in a List<>
            // first and copied into an array at the end.
            IList list = CreateGenericList(targetType.IsArray ? typeof(List<>) : targetType.GetGenericTypeDefinition(), targetItemType);
            foreach (object item in (IEnumerable)value) {

                object convertedItem;
                // Null items are kept, so the result has as many elements as the source: [a, null,
                // b] gives three items.
                if (item == null) {
                    convertedItem = null;
                }
                else if (marshallingDirection != ContractMarshalling.None) {
                    convertedItem = MarshalContract(item, sourceItemType, targetItemType, marshallingDirection);
                }
                else {
                    convertedItem = ConvertToTargetType(item, targetItemType);
                }
                list.Add(convertedItem);
            }
            if (targetType.IsArray) {
                Array array = Array.CreateInstance(targetItemType, list.Count);
                list.CopyTo(array, 0);
                return array;
            }
            return list;
        }

        /// <summary>
        /// Creates a fresh target and fills it through the private object-level converters, which
        /// try a registered conversion first; nested contract properties and list items recurse
        /// through here.
        /// </summary>
        private object MarshalContract(object source, Type sourceType, Type targetType, ContractMarshalling direction) {

            if (direction == ContractMarshalling.None) {
                return source;
            }

            // This overload needs a public parameterless constructor, unlike the true flag used by
            // the generic entry points.
            object target = Activator.CreateInstance(targetType);

            switch (direction) {
                case ContractMarshalling.ImplementationToContract:
                    ImplementationToContract(source, sourceType, target, targetType);
                    break;
                case ContractMarshalling.ContractToImplementation:
                    ContractToImplementation(source, sourceType, target, targetType);
                    break;
                default:
                    throw new ArgumentException("Invalid marshalling direction.");
            }

            return target;
        }

        /// <summary>
        /// Interfaces cannot be instantiated, so the IEnumerable&lt;&gt;, IList&lt;&gt; and
        /// ICollection&lt;&gt; definitions become List&lt;&gt;; any other definition is
        /// instantiated directly, and one whose instance is not a non-generic IList, such as
        /// HashSet&lt;&gt;, throws InvalidOperationException.
        /// </summary>
        private static IList CreateGenericList(Type genericListType, Type targetItemType) {

            try {

                if (genericListType.IsAssignableFrom(typeof(IEnumerable<>)) ||
                    genericListType.IsAssignableFrom(typeof(IList<>)) ||
                    genericListType.IsAssignableFrom(typeof(ICollection<>))) {
                    genericListType = typeof(List<>);
                }

                return (IList)Activator.CreateInstance(genericListType.MakeGenericType(targetItemType));
            }
            catch (InvalidCastException) {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Type {0} is not convertable to List.", genericListType));
            }
        }

        /// <summary>
        /// The target wins when both sides carry [DataContract], so a contract-to-contract copy
        /// runs as implementation-to-contract; when neither is marked, the result is None.
        /// </summary>
        private static ContractMarshalling GetContractMarshallingDirection(Type sourceType, Type targetType) {

            if (IsContractType(targetType)) {
                return ContractMarshalling.ImplementationToContract;
            }

            if (IsContractType(sourceType)) {
                return ContractMarshalling.ContractToImplementation;
            }

            return ContractMarshalling.None;
        }

        private static bool IsContractType(Type targetItemType) {
            return Attribute.IsDefined(targetItemType, typeof(DataContractAttribute));
        }

        enum ContractMarshalling {
            None = 0,
            ImplementationToContract = 1,
            ContractToImplementation = 2
        }
    }
}
