/*
 * Builds the source text of a private Python helper module that supports function dispatch and
 * nullable types in the generated package. FileContents is an interpolated template that inserts
 * the pip package name and the module name of the PythonGenericsHelpers resource. It also inserts
 * a dictionary literal with one entry per wrapped type, built by GetPythonNameToPythonImport. The
 * emitted module adds isinstance and issubclass replacements that understand Union, tuple, list
 * and dict hints, and a caching factory of typed None objects. It also adds nullable string, list
 * and dict hints, which replace List, Dict and Str outside static type checking.
 */
using DortaTor.CodeGeneration.Strings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis.Resources
{
    /// <summary>
    /// FileContents is expression-bodied, so every read rebuilds the text and enumerates the
    /// wrapped types again. In the emitted Python, TypedNone objects are falsy and compare equal to
    /// None, yet are not None. NoneString(None) returns one shared instance, while any other
    /// argument returns its string form. The nullable list hint accepts a NoneList whose type
    /// parameter is a subclass of its own parameter. A plain list is judged by one randomly sampled
    /// element, and string parameters are compared with the sample's class name. An empty list
    /// passes unless the parameter is a TypedNone instance.
    /// </summary>
    public class WrapperTypesPythonFile : IPythonFileResource
    {
        /// <summary>
        /// Supplies the naming conventions, package name getter, type discriminator, indenter and
        /// pip package name used in the generated text.
        /// </summary>
        readonly Ophis _ophis;

        /// <summary>
        /// Nothing is generated until FileContents is read.
        /// </summary>
        public WrapperTypesPythonFile(Ophis ophis) => _ophis = ophis;

        /// <summary>
        /// Module name exposed through FileNameNoExtension.
        /// </summary>
        private const string _FileNameNoExtension = "_wrapper_types";
        const string _ImportStatement = "";
        /// <summary>
        /// Variable name of the dict literal emitted near the end of the template.
        /// NoneFactory.__class_getitem__ in the template looks the dict up under the literal name
        /// _wrapped_py_to_py_import_dict, so this value and those references must stay identical or
        /// those lookups raise NameError in Python.
        /// </summary>
        string WrappedPyToPyImportDictName = "_wrapped_py_to_py_import_dict";


        /// <summary>
        /// Yields one Python dict entry per wrapped type, mapping its Python class name to a dotted
        /// module path; FileContents joins the entries with a comma and newline. NoneFactory passes
        /// the path to importlib.import_module with a leading dot relative to package_name, so
        /// 'pkg.foo_mod' resolves as package_name.pkg.foo_mod. If two wrapped types share a Python
        /// name, both entries are written and Python keeps the later one.
        /// </summary>
        IEnumerable<string> GetPythonNameToPythonImport()
        {
            // The order of this enumeration fixes the order of the dict entries. An empty result
            // still emits a valid, empty dict literal.
            IEnumerable<Type> allAssemblyTypes = _ophis.TypeDiscriminator.GetWrappedTypes();

            // Each type contributes exactly one line; nothing is filtered here.
            foreach(Type type in allAssemblyTypes)
            {
                // The class name becomes the dict key that NoneFactory matches against plum
                // forward-reference strings and PromisedType names.
                string pyName = _ophis.ClassNamingConvention.GetName(type);
                string packageName = _ophis.PackageNameGetter.GetPackageName(type);

                // For a class Foo in package pkg and module foo_mod, this yields one indent level
                // followed by 'Foo' : 'pkg.foo_mod'.
                yield return $"{_ophis.Indenter.Indent(1)}'{pyName}' : '{packageName}.{_ophis.ModuleNamingConvention.GetModuleName(type)}'";
            }

            yield break;
        }

        /// <summary>
        /// Returned through the IPythonFileResource interface.
        /// </summary>
        public string FileNameNoExtension => _FileNameNoExtension;

        /// <summary>
        /// Verbatim interpolated string: literal Python braces are written doubled and double
        /// quotes as "" so they survive interpolation, while single braces mark C# holes. The
        /// Python patches List and Dict, and below Python 3.9 also Set and Tuple, so calling them
        /// builds a plain list, dict, set or tuple. NoneFactory caches each typed None in _nones by
        /// repr or name. For a wrapped class it creates a subclass of TypedNone and that class,
        /// which is instantiated without __init__ and given __cs_object__ = None.
        /// </summary>
        public string FileContents => 
$@"""""""Private
______
module containing utility types for {_ophis.PipPackageName} function dispatching and generics.""""""

from beartype.typing import Any, Tuple, Union, Set

import sys
if sys.version_info < (3,9):
    from typing_extensions import Annotated, _AnnotatedAlias, get_args, get_origin
    from typing_extensions import List, Dict,  Generic, TypeVar, Callable, Type, overload

    def new_Set(cls, *args, **kwargs):
        return set(*args, **kwargs)
    Set.__new__ = new_Set

    def new_Tuple(cls, *args, **kwargs):
        return tuple(*args, **kwargs)
    Tuple.__new__ = new_Tuple
else:
    from typing import Annotated, _AnnotatedAlias, get_args, get_origin
    from typing import List, Dict,  Generic, TypeVar, Callable, Type, overload

def new_List(cls, *args, **kwargs):
    return list(*args, **kwargs)
List.__new__ = new_List

def new_Dict(cls, *args, **kwargs):
    return dict(*args, **kwargs)
Dict.__new__ = new_Dict

from beartype.typing import List as ListType
from beartype.typing import Dict as DictType
from plum import parametric, type_parameter, PromisedType, dispatch

from {_ophis.PipPackageName}.{_ophis.PythonResourceFiles.GetFileResource<PythonGenericsHelpers>().FileNameNoExtension} import package_name
import importlib
import inspect

import random

def _issubclass(subclass, type_hint: Union[type, PromisedType ]):
    '''
    This is a replacement for issubclass that handles if the type_hint is a Union or Tuple'''

    if type_hint is Any:
        return True

    if isinstance(type_hint, PromisedType):
        type_hint = type_hint._type

    type_hint_origin = get_origin(type_hint)
    if type_hint_origin is Union:
        return any(_issubclass(subclass, arg) for arg in get_args(type_hint))
    
    elif type_hint_origin is tuple:
        subclass_origin = get_origin(subclass)
        if not issubclass(subclass_origin, tuple):
            return False
        
        type_hint_args = get_args(type_hint)
        subclass_args = get_args(subclass)
        
        if len(type_hint_args) != len(subclass_args):
            return False
        
        return all(_issubclass(subclass_arg, type_hint_arg) for subclass_arg, type_hint_arg in zip(subclass_args, type_hint_args))
    
    elif type_hint_origin is list:
        subclass_origin = get_origin(subclass)
        if not issubclass(subclass_origin, list):
            return False
        
        return _issubclass(get_args(subclass)[0], get_args(type_hint)[0])
    
    elif type_hint_origin is dict:
        subclass_origin = get_origin(subclass)
        if not issubclass(subclass_origin, dict):
            return False
        
        key_type, value_type = get_args(type_hint)
        subclass_key_type, subclass_value_type = get_args(subclass)
        return _issubclass(subclass_key_type, key_type) and _issubclass(subclass_value_type, value_type)
    
    return issubclass(subclass, type_hint)
    
def _isinstance(obj: object, type_hint: Union[type, PromisedType ]) -> bool:
    '''
    This is a replacement for isinstance that handles if the type_hint is a Union or Tuple'''

    if type_hint is Any:
        return True

    if isinstance(type_hint, PromisedType):
        type_hint = type_hint._type

    type_hint_origin = get_origin(type_hint)
    if type_hint_origin is Union:
        return any(_isinstance(obj, arg) for arg in get_args(type_hint))
    
    elif type_hint_origin is tuple:
        if not isinstance(obj, tuple):
            return False

        type_hint_args = get_args(type_hint)
        if len(obj) != len(type_hint_args):
            return False
        
        return all(_isinstance(obj[i], arg) for i, arg in enumerate(type_hint_args))

    elif type_hint_origin is list:
        if not isinstance(obj, list):
            return False
        
        if len(obj) == 0:
            return True

        sample = random.choice(obj)
        return _isinstance(sample, get_args(type_hint)[0])
        
    elif type_hint_origin is dict:
        if not isinstance(obj, dict):
            return False
        
        key_type, value_type = get_args(type_hint)
        if len(obj) == 0:
            return True

        sample_key, sample_value = random.choice(list(obj.items()))
        return _isinstance(sample_key, key_type) and _isinstance(sample_value, value_type)

    return isinstance(obj, type_hint)


class TypedNone:
    def __bool__(self):
        return False

    def __eq__(self, other):
        return other is None or isinstance(other, TypedNone)

    def __ne__(self, other):
        return not self.__eq__(other)

class NoneFactory:
    """"""Factory for creating typed ""None"" objects that are compatible with the wrapper's dispatching system. Required for emulating nullable C# types in Python.
    
    Example usage
    -------------
    >>> from {_ophis.PipPackageName}.example_subpackage import MyWrappedClass
    >>>
    >>> def function_wrapper_which_expects_nullable(my_param: MyWrappedClass):
    >>>     # The C# code may have different behavior for instantiated vs Null
    >>>     ...
    >>>
    >>> from {_ophis.PipPackageName} import none
    >>> my_none = none[MyWrappedClass]  # Creates a None instance of MyWrappedClass
    >>> function_wrapper_which_expects_nullable(my_none)  # Passes the None instance to the function
    
    Note
    ----
    >>> None == none[MyWrappedClass]  # is true
    >>> None is none[MyWrappedClass]  # is false!!!
    """"""
    _nones : DictType[str, type] = {{}}

    @classmethod
    def _wrapped_as_none(cls, typeHint, typeName = None):

        if typeName is None:
            typeName = repr(typeHint)

        cachedType = cls._nones.get(typeName, None)
        if cachedType is None:
            typeHint = type(f'none[{{typeHint.__name__}}]', ( TypedNone,typeHint,), {{}}) # a singleton object instance of the type (as a none)
            typeHint = typeHint.__new__(typeHint) # Get an instance (allocates memory) of the class without calling init (meaning we don't need to import class dependencies)
            typeHint.__cs_object__ = None # Initialize the only member needed for unwrapping
            # TODO: may need logic for assigning generic type for none[] generics
            cls._nones[typeName] = typeHint 
            return typeHint
        
        return cachedType

    @classmethod
    def _container_as_none(cls, typeHint, container_type, typeName = None):

        if typeName is None:
            typeName = repr(typeHint)

        cachedType = cls._nones.get(typeName, None)
        if cachedType is None:
            typeHint = container_type[get_args(typeHint)]() # a singleton object instance of the type (as a none)
            cls._nones[typeName] = typeHint
            return typeHint

        return cachedType

    @classmethod
    def __class_getitem__(cls, typeHint):

        if isinstance(typeHint, PromisedType):
            if typeHint._type is None: # if the promised type has not yet been delivered
                module_path = _wrapped_py_to_py_import_dict.get(typeHint._name, None)
                return NoneFactory._wrapped_as_none(getattr(importlib.import_module('.'+module_path, package_name), typeHint._name), typeHint._name)
            else:
                typeHint = typeHint._type
        
        elif isinstance(typeHint, str): # plum uses strings for forward references
            module_path = _wrapped_py_to_py_import_dict.get(typeHint, None)

            if module_path is None:
                raise ValueError(f'{{typeHint}} is not a known wrapped type.')

            return NoneFactory._wrapped_as_none(getattr(importlib.import_module('.'+module_path, package_name), typeHint), typeHint)

        if inspect.isclass(typeHint):
            if hasattr(typeHint, '__wrapped_cs_type__'):
                return NoneFactory._wrapped_as_none(typeHint)
            
            if issubclass(typeHint, NoneList): # if a NullableListHint is passed instead of a List
                return NoneFactory._container_as_none(ListType[typeHint._type_parameter], NoneList)

            if issubclass(typeHint, NoneDict): # if a NullableDictHint is passed instead of a Dict
                return NoneFactory._container_as_none(DictType[typeHint._type_parameter], NoneDict)

            if issubclass(typeHint, str):
                return NoneString(None)

        origin = get_origin(typeHint)

        if origin == None:
            return None

        if issubclass(origin, ListType):
            return NoneFactory._container_as_none(typeHint, NoneList)
        
        if issubclass(origin, DictType):
            return NoneFactory._container_as_none(typeHint, NoneDict)
        
        return None

none = NoneFactory

class metaNullableString(type):
    def __instancecheck__(self, __instance: Any) -> bool:

        if __instance is None:
            return False

        instance_type = type(__instance)

        if issubclass(instance_type, str):
            return True

        if issubclass(instance_type, NoneString):
            return True

        return super().__instancecheck__(__instance)

    def __subclasscheck__(self, __subclass: type) -> bool:

        if issubclass(__subclass, str):
            return True

        return super().__subclasscheck__(__subclass)

class NoneString(TypedNone, metaclass=metaNullableString):
    _none_string_instance = None

    def __new__(cls, val = None):
        if val == None:
            if cls._none_string_instance is None:
                cls._none_string_instance = super().__new__(cls)
            return cls._none_string_instance
        
        return val.__str__()

class metaNullableList(type):
    def __instancecheck__(self, __instance: Any) -> bool:

        
        if __instance is None:
            return False

        instance_type = type(__instance)

        # can't use isinstance else we'll get a recursion error
        if issubclass(instance_type, NoneList):

            type_param = type_parameter(self)

            if isinstance(type_param, PromisedType):
                type_param = type_param._type

            tp = type_parameter(__instance)
            ins = __instance

            return _issubclass(type_parameter(__instance), type_param)

        if issubclass(instance_type, ListType):

            type_param = type_parameter(self)

            if len(__instance) == 0:
                return not isinstance(type_param, TypedNone)

            sample = random.choice(__instance)

            if isinstance(type_param, PromisedType):
                type_param = type_param._type
            elif isinstance(type_param, str): # plum uses strings for forward references
                return type_param == type(sample).__name__

            return _isinstance(sample, type_param)

        return super().__instancecheck__(__instance)

    # TODO: will probably need to override __subclasscheck__ as well
    def __subclasscheck__(self, __subclass: type) -> bool:

        super_result = super().__subclasscheck__(__subclass)

        return super_result
    
@parametric
class NoneList(TypedNone, metaclass=metaNullableList):
    # TODO: override repr
    pass

NullableListHint = NoneList

class metaNullableDict(type):
    def __instancecheck__(self, __instance: Any) -> bool:

        if __instance is None:
            return False

        instance_type = type(__instance)

        if issubclass(instance_type, NoneDict):
            key_type, value_type = type_parameter(self)

            if isinstance(key_type, PromisedType):
                key_type = key_type._type
            # elif isinstance(key_type, str): # plum uses strings for forward references
            #     key_is_instance = key_type == type(sample_key).__name__

            if isinstance(value_type, PromisedType):
                value_type = value_type._type
            # elif isinstance(value_type, str): # plum uses strings for forward references
            #     value_is_instance = value_type == type(sample_value).__name__

            instance_key_type, instance_value_type = type_parameter(__instance)
            return issubclass(instance_key_type, key_type) and issubclass(instance_value_type, value_type)

        if issubclass(instance_type, DictType):
      
            key_type, value_type = type_parameter(self)

            if len(__instance) == 0:
                return not isinstance(key_type, TypedNone) and not isinstance(value_type, TypedNone)

            sample_key, sample_value = random.choice(list(__instance.items()))

            key_is_instance = False
            value_is_instance = False

            if isinstance(key_type, PromisedType):
                key_type = key_type._type
            elif isinstance(key_type, str): # plum uses strings for forward references
                key_is_instance = key_type == type(sample_key).__name__

            if isinstance(value_type, PromisedType):
                value_type = value_type._type
            elif isinstance(value_type, str): # plum uses strings for forward references
                value_is_instance = value_type == type(sample_value).__name__

            return (key_is_instance if isinstance(key_type, str) else _isinstance(sample_key, key_type)) and (value_is_instance if isinstance(value_type, str) else _isinstance(sample_value, value_type))

        return super().__instancecheck__(__instance)

    # TODO: will probably need to override __subclasscheck__ as well
    def __subclasscheck__(self, __subclass: type) -> bool:

        super_result = super().__subclasscheck__(__subclass)

        return super_result

@parametric
class NoneDict(TypedNone, metaclass=metaNullableDict):
    pass

NullableDictHint = NoneDict
{WrappedPyToPyImportDictName} = {{
{string.Join(",\n",GetPythonNameToPythonImport())}
}}

from typing import TYPE_CHECKING
if TYPE_CHECKING:
    dispatch = overload
    Str = str
else:
    List = NullableListHint
    Dict = NullableDictHint
    Str = NoneString

";

    }
}
