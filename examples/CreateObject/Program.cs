// The COM host's part, as CreateObject("ProgId") and late-bound calls would do it:
//   CreateObject <class>[(ctorArg,...)] [<member> [args...]] [-- <member> [args...]]...
// <class> is a ProgId or a full type name of the built assembly; a constructor argument that names a
// class, with its own arguments in parentheses where it needs them, is a new instance of it. Arguments are converted to the member's parameter types (a type with
// a string constructor, e.g. SqlConnection, is made from the text; a connection is opened). What comes
// back is printed; a form, created or returned, is shown. The object's events are printed as they come.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

static class CreateObject
{
    /// <summary>
    /// Every type of the assembly that defines FenveNor.frmServiceConfig; FindType and Convert
    /// search only these, so only classes of that assembly can be named on the command line.
    /// </summary>
    static readonly Type[] Types = typeof(FenveNor.frmServiceConfig).Assembly.GetTypes();

    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: CreateObject <ProgId or class>[(ctorArg,...)] [<member> [args...]] [-- <member> [args...]]...");
            return 2;
        }
        string[] ctorArgs;
        Type type = FindType(Spec(args[0], out ctorArgs));
        // Only the first member decides this: when it names a public static method, no instance is
        // made, obj stays null and no events are hooked.
        bool staticMember = args.Length > 1 && type.GetMethods(BindingFlags.Public | BindingFlags.Static).Any(m => m.Name == args[1]);
        object obj = staticMember ? null : Create(type, ctorArgs);
        if (obj != null) Listen(obj);
        // With no member given, the loop never runs and the created object itself is what gets
        // printed or shown.
        object result = obj;
        // Each call on the same object: <member> [args...], the calls separated by "--".
        for (int start = 1; start < args.Length; start++)
        {
            // Each call runs from start to the next "--" or the end; e.g. args A m1 x -- m2 gives
            // m1("x") with end 3, then start becomes 3, the loop's ++ makes it 4, end becomes 5
            // and m2() is called with no arguments.
            int end = Array.IndexOf(args, "--", start);
            if (end < 0) end = args.Length;
            try
            {
                result = Call(type, obj, args[start], args.Skip(start + 1).Take(end - start - 1).ToArray());
            }
            catch (TargetInvocationException ex)
            {
                // The inner exception is the one the member itself threw; its type and message are
                // printed and exit code 1 stops the run, so later calls are skipped.
                Console.WriteLine("{0}: {1}", ex.InnerException.GetType().Name, ex.InnerException.Message);
                return 1;
            }
            if (!(result is Form)) Console.WriteLine(Show(result));
            start = end;
        }
        if (args.Length == 1 && !(result is Form)) Console.WriteLine(Show(result));
        Form form = result as Form;
        if (form != null)
        {
            // ShowDialog runs a modal message loop until the form closes, and the handlers hooked
            // by Listen keep printing events meanwhile.
            form.ShowDialog();
        }
        return 0;
    }

    // As a host handling the events the object's class declares: each one is printed.
    static void Listen(object obj)
    {
        // DeclaredOnly limits this to events declared by the object's own runtime class, so
        // inherited ones, such as a Form's Click, are not printed.
        foreach (EventInfo ev in obj.GetType().GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            MethodInfo invoke = ev.EventHandlerType.GetMethod("Invoke");
            // Delegates with a return value are skipped because the built body returns void.
            if (invoke.ReturnType != typeof(void)) continue;
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression args = Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))));
            Expression body = Expression.Call(typeof(CreateObject).GetMethod("OnEvent", BindingFlags.NonPublic | BindingFlags.Static), Expression.Constant(ev.Name), args);
            // Builds a delegate of the event's own type whose parameters are boxed into an object
            // array and passed to OnEvent with the event name; e.g. an EventHandler event Done
            // becomes (sender, e) => OnEvent("Done", new object[] { sender, e }).
            ev.AddEventHandler(obj, Expression.Lambda(ev.EventHandlerType, body, ps).Compile());
        }
    }

    /// <summary>
    /// Found by name in Listen with the NonPublic and Static flags, so renaming it or making it
    /// public leaves that lookup without a method.
    /// </summary>
    static void OnEvent(string name, object[] args)
    {
        Console.WriteLine("event {0}({1})", name, string.Join(", ", args.Select(a => Show(a, false))));
    }

    // "Class(arg,arg)": the class name and its arguments, split at the commas outside parentheses.
    static string Spec(string spec, out string[] args)
    {
        int paren = spec.IndexOf('(');
        // Without a '(' or without a ')' as the last character, the whole text is the name and
        // there are no arguments.
        if (paren < 0 || !spec.EndsWith(")"))
        {
            args = new string[0];
            return spec;
        }
        System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
        int depth = 0, start = paren + 1;
        // The closing ')' at the end is excluded; depth keeps commas of nested arguments together,
        // e.g. "A(B(1,2),3)" gives "B(1,2)" and "3".
        for (int i = start; i < spec.Length - 1; i++)
        {
            if (spec[i] == '(') depth++;
            else if (spec[i] == ')') depth--;
            else if (spec[i] == ',' && depth == 0)
            {
                parts.Add(spec.Substring(start, i - start));
                start = i + 1;
            }
        }
        // The last part is always added, so "C()" yields one empty argument rather than none and
        // only matches a one-parameter constructor.
        parts.Add(spec.Substring(start, spec.Length - 1 - start));
        args = parts.ToArray();
        return spec.Substring(0, paren);
    }

    static Type FindType(string name)
    {
        // A ProgId match takes precedence over a full-name match; among several matches the first
        // in GetTypes order wins.
        Type type = Types.FirstOrDefault(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(p => p.Value == name))
                    ?? Types.FirstOrDefault(t => t.FullName == name);
        if (type == null) throw new ArgumentException("no class " + name);
        return type;
    }

    static object Create(Type type, string[] args)
    {
        foreach (ConstructorInfo ctor in type.GetConstructors().Where(c => c.GetParameters().Length == args.Length))
        {
            object[] values;
            // Constructors with the right count are tried in reflection order and the first whose
            // arguments all convert is invoked; converting may already create objects, or open a
            // connection, before a later argument fails.
            if (TryConvert(ctor.GetParameters(), args, out values)) return ctor.Invoke(values);
        }
        throw new ArgumentException(string.Format("{0} has no constructor for {1} argument(s)", type.FullName, args.Length));
    }

    static object Call(Type type, object obj, string member, string[] args)
    {
        BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
        foreach (MethodInfo method in type.GetMethods(flags).Where(m => m.Name == member && m.GetParameters().Length == args.Length))
        {
            object[] values;
            if (TryConvert(method.GetParameters(), args, out values))
            {
                // Invoke writes ref and out results back into values, which is why the loop below
                // prints values[i].
                object result = method.Invoke(obj, values);
                ParameterInfo[] ps = method.GetParameters();
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].ParameterType.IsByRef) Console.WriteLine("{0} = {1}", ps[i].Name, Show(values[i]));
                }
                return result;
            }
        }
        PropertyInfo property = type.GetProperty(member, flags);
        // A property is the fallback only when no method of that name and argument count converts,
        // and only with no arguments.
        if (property != null && args.Length == 0) return property.GetValue(obj);
        throw new ArgumentException(string.Format("{0} has no member {1} for {2} argument(s)", type.FullName, member, args.Length));
    }

    static bool TryConvert(ParameterInfo[] ps, string[] args, out object[] values)
    {
        values = new object[ps.Length];
        try
        {
            for (int i = 0; i < ps.Length; i++) values[i] = Convert(ps[i].ParameterType, args[i]);
            return true;
        }
        catch (Exception)
        {
            // Any conversion failure, including a missing string constructor, just rejects this
            // overload so the caller tries the next one.
            return false;
        }
    }

    static object Convert(Type type, string arg)
    {
        // A ref or out parameter is converted as its element type; the text is still required,
        // since overloads are matched by argument count.
        if (type.IsByRef) type = type.GetElementType();
        if (type == typeof(string) || type == typeof(object)) return arg;
        if (type.IsEnum) return Enum.Parse(type, arg);
        // The invariant culture makes "1.5" parse as one and a half whatever the machine's locale.
        if (type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime)) return System.Convert.ChangeType(arg, type, System.Globalization.CultureInfo.InvariantCulture);
        string[] ctorArgs;
        string name = Spec(arg, out ctorArgs);
        // Only a full type name assignable to the parameter type counts here, not a ProgId; it is
        // built through Create with its own arguments, so values can nest.
        Type named = Types.FirstOrDefault(t => t.FullName == name && type.IsAssignableFrom(t));
        if (named != null) return Create(named, ctorArgs);
        // Otherwise the parameter type must have a constructor taking this one string.
        object value = Activator.CreateInstance(type, arg);
        if (value is IDbConnection) ((IDbConnection)value).Open();
        return value;
    }

    // Objects inside objects are shown by their ToString.
    static string Show(object value)
    {
        return Show(value, true);
    }

    static string Show(object value, bool top)
    {
        if (value == null) return "(null)";
        if (value is string) return (string)value;
        if (value is DataTable)
        {
            DataTable table = (DataTable)value;
            return string.Join(Environment.NewLine, new[] { string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(table.Rows.Cast<DataRow>().Select(r => string.Join(" | ", r.ItemArray.Select(v => Show(v, false))))));
        }
        // Strings are handled above because a string is IEnumerable too; elements keep the
        // caller's top flag, so items of a top-level list are listed with their properties.
        if (value is IEnumerable) return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(v => Show(v, top))) + "]";
        if (!top || value.GetType().IsPrimitive || value is decimal || value is DateTime || value is Enum || value is Form) return value.ToString();
        // Indexers are excluded because GetValue would need index arguments.
        PropertyInfo[] props = value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
        return value.GetType().FullName + " { " + string.Join(", ", props.Select(p => p.Name + " = " + Show(p.GetValue(value), false))) + " }";
    }
}
