/*
 * Holds the MATLAB source of a handle subclass that generated classes can inherit from, with its
 * class name kept alongside as a constant.
 */
namespace DortaTor.Morpheus.Resources
{
    public class HandleClassOverrider
    {
        public const string HandleClassOverriderName = "morpheus_HiddenHandle";
        /// <summary>
        /// Each handle method is redefined inside a Hidden methods block and forwards its arguments
        /// unchanged to the handle superclass implementation. Inheriting classes keep the
        /// behaviour, but these methods are hidden from their listings. The name constant matches
        /// the classdef name in this text.
        /// </summary>
        public const string File = @"classdef morpheus_HiddenHandle < handle
    % morpheus_HiddenHandle class that hides handle methods from inheriting classes

    methods (Hidden = true)
        function obj = morpheus_HiddenHandle()
            % Constructor
        end

        function lh = addlistener(obj, varargin)
            lh = addlistener@handle(obj, varargin{:});
        end

        function listener(obj, varargin)
            listener@handle(obj, varargin{:});
        end

        function notify(obj, varargin)
            notify@handle(obj, varargin{:});
        end

        function delete(obj)
            delete@handle(obj);
        end

        function h = findobj(obj, varargin)
            h = findobj@handle(obj, varargin{:});
        end

        function p = findprop(obj, varargin)
            p = findprop@handle(obj, varargin{:});
        end

        function relationaloperators(obj, varargin)
            relationaloperators@handle(obj, varargin{:});
        end

        function bool = ge(obj, varargin)
            bool = ge@handle(obj, varargin{:});
        end
        
        function bool = gt(obj, varargin)
            bool = gt@handle(obj, varargin{:});
        end
        
        function bool = le(obj, varargin)
            bool = le@handle(obj, varargin{:});
        end
        
        function bool = lt(obj, varargin)
            bool = lt@handle(obj, varargin{:});
        end
    end
end
";
    }
}
