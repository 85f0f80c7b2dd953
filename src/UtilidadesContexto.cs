/*
 * Wraps package calls on an IContexto as extension methods. They build unit converters for
 * articles, fetch alert texts and full alert descriptions, load the prompt and button labels of a
 * screen format, read one typed field from a table, and run a package call with a temporary
 * parameter list. Several of them share one protocol on Cs_control_amedida_pkg: CREA_LISTA_PARAM
 * returns a numeric list handle, values are written or read by name with PON_PARAM_* and
 * DAME_PARAM_*, and BORRA_LISTA_PARAM releases the list in a finally block. Overloads that take a
 * fixed number of object arguments convert each one to text in order and pad the remaining
 * positional arguments of the package call with null. Two private nested classes implement the
 * converter interfaces by calling GAUNITIP_C_CONVER_GAART through the context's Global member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrazo.Datos.Entidades;

namespace Dalrazo.Datos
{
  /// <summary>
  /// The class is static so that its methods can be extension methods on IContexto. It has no
  /// fields, so each method works only through the context passed in and the objects it creates.
  /// </summary>
  public static class UtilidadesContexto
  {
    /// <summary>
    /// Requires entidad to be a BaseProxyEntidad. Any other object, and also null, fails the
    /// as-cast and raises ArgumentException, not ArgumentNullException. Cargar is called only when
    /// the proxy reports VinculadoAContexto; an unbound proxy is left as it is and the method
    /// returns without doing anything.
    /// </summary>
    public static void Desvincular(this IContexto contexto, Object entidad)
    {
      BaseProxyEntidad proxy = entidad as BaseProxyEntidad;
      if (proxy == null) throw new ArgumentException("No es un proxy", "entidad");
      if (proxy.VinculadoAContexto) proxy.Cargar();
    }

    /// <summary>
    /// Builds a converter fixed to one article and one pair of units. The origin is gaunitip_ori
    /// exactly as given, and the destination is read from the article according to
    /// paramSGA_GAUNITIP_VISUAL. Example: with 'UNI1' the destination is articulo.PrimeraUnidad,
    /// and with 'PRESEN' it is articulo.UnidadPresentacion. gaunitip_ori is not checked, so a null
    /// or empty code is stored as it is. If it equals the destination, the converter hands
    /// quantities back unchanged.
    /// </summary>
    public static IConversorUnidadesArticulo ObtenerConversor(this IContexto contexto,
                                                              IGrupoEmpresas grupo,
                                                              Articulo articulo,
                                                              string gaunitip_ori,
                                                              string paramSGA_GAUNITIP_VISUAL)
    {
      if (grupo == null) throw new ArgumentNullException("grupo");
      if (articulo == null) throw new ArgumentNullException("articulo");
      // The == test is ordinal and case-sensitive, so 'uni1' or 'UNI1 ' is rejected. A null value
      // fails both tests and raises ArgumentException, not ArgumentNullException.
      if (paramSGA_GAUNITIP_VISUAL != "UNI1" && paramSGA_GAUNITIP_VISUAL != "PRESEN") throw new ArgumentException("Solo se permite 'UNI1' o 'PRESEN'", "paramSGA_GAUNITIP_VISUAL");
      string gaunitip_des;
      if (paramSGA_GAUNITIP_VISUAL == "UNI1") gaunitip_des = articulo.PrimeraUnidad;
      else gaunitip_des = articulo.UnidadPresentacion;
      
      // Both unit codes are read from the article before this point and passed in as strings. Each
      // later conversion goes back to the database through contexto.Global.
      return new ConversorUnidadesArticulo(contexto, grupo, articulo, gaunitip_ori, gaunitip_des);
    }

    /// <summary>
    /// Gives the same kind of converter as the overload that takes an Articulo, but it looks the
    /// article up by code and takes the origin from the article itself.
    /// TipoUnidadArticulo.PrimeraUnidad selects PrimeraUnidad, and any other value selects
    /// SegundaUnidad. Example: PrimeraUnidad combined with 'UNI1' makes origin and destination the
    /// same code, so the returned converter returns every quantity untouched.
    /// </summary>
    public static IConversorUnidadesArticulo ObtenerConversor(this IContexto contexto,
                                                              IGrupoEmpresas grupo,
                                                              string gaart_cod,
                                                              TipoUnidadArticulo tipoUnidadArticulo,
                                                              string paramSGA_GAUNITIP_VISUAL)
    {
      if (grupo == null) throw new ArgumentNullException("grupo");
      // An empty code is also reported with ArgumentNullException. Because that type derives from
      // ArgumentException, a caller catching ArgumentException sees both cases.
      if (String.IsNullOrEmpty(gaart_cod)) throw new ArgumentNullException("gaart_cod");
      // This is the same check as in the first overload: only the exact strings 'UNI1' and
      // 'PRESEN' pass.
      if (paramSGA_GAUNITIP_VISUAL != "UNI1" && paramSGA_GAUNITIP_VISUAL != "PRESEN") throw new ArgumentException("Solo se permite 'UNI1' o 'PRESEN'", "paramSGA_GAUNITIP_VISUAL");

      // The article is fetched once, here. Its unit codes are copied into the converter's string
      // fields at construction, so each conversion call afterwards uses those codes and does not
      // read the article's units again.
      Articulo articulo = UtilidadesArticulo.ObtenerArticulo(contexto, grupo, gaart_cod);

      string gaunitip_des;
      if (paramSGA_GAUNITIP_VISUAL == "UNI1") gaunitip_des = articulo.PrimeraUnidad;
      else gaunitip_des = articulo.UnidadPresentacion;

      // Both branches pass gaunitip_des as the destination; they differ only in which of the
      // article's units becomes the origin.
      if (tipoUnidadArticulo == TipoUnidadArticulo.PrimeraUnidad) return new ConversorUnidadesArticulo(contexto, grupo, articulo, articulo.PrimeraUnidad, gaunitip_des);
      else return new ConversorUnidadesArticulo(contexto, grupo, articulo, articulo.SegundaUnidad, gaunitip_des);
    }

    /// <summary>
    /// Returns a converter that is not bound to any article. Each of its methods takes an article
    /// code and looks the units up again on every call. The validated paramSGA_GAUNITIP_VISUAL
    /// value is stored so the converter can choose the visual unit on each call.
    /// </summary>
    public static IConversorUnidades ObtenerConversor(this IContexto contexto,
                                                      IGrupoEmpresas grupo,
                                                      string paramSGA_GAUNITIP_VISUAL)
    {
      if (grupo == null) throw new ArgumentNullException("grupo");
      // The check matters here because ConversorUnidades only tests for 'UNI1' and treats any
      // other stored value as meaning the presentation unit.
      if (paramSGA_GAUNITIP_VISUAL != "UNI1" && paramSGA_GAUNITIP_VISUAL != "PRESEN") throw new ArgumentException("Solo se permite 'UNI1' o 'PRESEN'", "paramSGA_GAUNITIP_VISUAL");
      
      return new ConversorUnidades(contexto, grupo, paramSGA_GAUNITIP_VISUAL);
    }

    /// <summary>
    /// Returns only the alert text for formato and codigo, with no arguments. All ten argument
    /// positions and the trailing list handle are null, so DAME_ALERTA gets no list to fill.
    /// ObtenerAlerta is the variant that also collects title, buttons and type.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo)
    {
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// With one argument, arg1 fills the first of DAME_ALERTA's ten argument positions. Positions
    /// two to ten stay null, and the final list handle is null.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1)
    {
      // Convert.ToString formats with the current culture and returns String.Empty for a null
      // object. Example: 1.5m becomes '1,5' under a culture whose decimal separator is a comma,
      // and TipoUnidadArticulo.PrimeraUnidad becomes 'PrimeraUnidad'.
      string parametro1 = Convert.ToString(arg1);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// With two arguments, positions one and two carry the converted values in the order given and
    /// eight positions stay null. Swapping arg1 and arg2 swaps what the package receives in those
    /// positions.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// With three arguments, positions one to three are filled and seven stay null. All three
    /// conversions run before the package call, so if one argument's ToString throws, DAME_ALERTA
    /// is never reached.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// With four arguments, four positions are filled and six stay null; the list handle is still
    /// null.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// With five arguments, five positions are filled and five stay null. Example: passing 42 and
    /// true gives '42' and 'True' in the first two positions.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4,
                                            object arg5)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      string parametro5 = Convert.ToString(arg5);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, null, null, null, null, null, null);
    }

    /// <summary>
    /// With six arguments, six positions are filled and four stay null before the null list handle.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4,
                                            object arg5,
                                            object arg6)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      string parametro5 = Convert.ToString(arg5);
      string parametro6 = Convert.ToString(arg6);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, null, null, null, null, null);
    }

    /// <summary>
    /// With seven arguments, seven positions are filled and three stay null.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4,
                                            object arg5,
                                            object arg6,
                                            object arg7)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      string parametro5 = Convert.ToString(arg5);
      string parametro6 = Convert.ToString(arg6);
      string parametro7 = Convert.ToString(arg7);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, null, null, null, null);
    }

    /// <summary>
    /// With eight arguments, eight positions are filled and two stay null.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4,
                                            object arg5,
                                            object arg6,
                                            object arg7,
                                            object arg8)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      string parametro5 = Convert.ToString(arg5);
      string parametro6 = Convert.ToString(arg6);
      string parametro7 = Convert.ToString(arg7);
      string parametro8 = Convert.ToString(arg8);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, null, null, null);
    }

    /// <summary>
    /// With nine arguments, nine positions are filled and only the tenth stays null.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4,
                                            object arg5,
                                            object arg6,
                                            object arg7,
                                            object arg8,
                                            object arg9)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      string parametro5 = Convert.ToString(arg5);
      string parametro6 = Convert.ToString(arg6);
      string parametro7 = Convert.ToString(arg7);
      string parametro8 = Convert.ToString(arg8);
      string parametro9 = Convert.ToString(arg9);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, parametro9, null, null);
    }

    /// <summary>
    /// With ten arguments, all ten positions are filled, which is the largest number any overload
    /// accepts; only the list handle is null.
    /// </summary>
    public static string ObtenerTextoAlerta(this IContexto contexto,
                                            string formato,
                                            string codigo,
                                            object arg1,
                                            object arg2,
                                            object arg3,
                                            object arg4,
                                            object arg5,
                                            object arg6,
                                            object arg7,
                                            object arg8,
                                            object arg9,
                                            object arg10)
    {
      string parametro1 = Convert.ToString(arg1);
      string parametro2 = Convert.ToString(arg2);
      string parametro3 = Convert.ToString(arg3);
      string parametro4 = Convert.ToString(arg4);
      string parametro5 = Convert.ToString(arg5);
      string parametro6 = Convert.ToString(arg6);
      string parametro7 = Convert.ToString(arg7);
      string parametro8 = Convert.ToString(arg8);
      string parametro9 = Convert.ToString(arg9);
      string parametro10 = Convert.ToString(arg10);
      return contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, parametro9, parametro10, null);
    }

    /// <summary>
    /// Builds a full alert description in four steps: a new parameter list is created, its handle
    /// is passed as the last argument of DAME_ALERTA, the title, five button texts, default button
    /// number and type are read back from that list by name, and an Alerta is built from them. The
    /// handle is created before try, so if CREA_LISTA_PARAM itself throws there is nothing to
    /// release.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        // This call has to come before the DAME_PARAM_* reads below. They read values by name from
        // the list after DAME_ALERTA has received its handle; reading first would query a list
        // that DAME_ALERTA had not yet been given.
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, null, null, null, null, null, null, null, null, null, null, lpr);

        // Each name is read separately, so a name the list does not hold comes back as whatever
        // DAME_PARAM_CAR returns for it, and that value goes straight into the Alerta.
        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        // DAME_PARAM_NUM returns decimal?, which Convert.ToInt32 receives as object. A null value
        // gives 0. A fraction rounds to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
        // A value outside the int range throws OverflowException, and the finally block still
        // releases the list.
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        // Every value is already held in a local by this point, so the Alerta is built before the
        // finally block deletes the list.
        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        // Runs on every exit path, including when a DAME_PARAM_* read or Convert.ToInt32 throws.
        // If BORRA_LISTA_PARAM throws here, that exception replaces any exception already
        // propagating.
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Same protocol with one argument. parametro1 is converted inside the try block, after the
    /// list exists, so a failing ToString still leads to BORRA_LISTA_PARAM.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        // Null arg1 reaches DAME_ALERTA as String.Empty, while the unused positions two to ten are
        // passed as real nulls.
        string parametro1 = Convert.ToString(arg1);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, null, null, null, null, null, null, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Two arguments fill positions one and two; positions three to ten are null and the list
    /// handle goes in the thirteenth and last argument of DAME_ALERTA.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, null, null, null, null, null, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Three arguments fill positions one to three and seven are null. The reads afterwards and the
    /// release in finally are the same as in the parameterless overload.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, null, null, null, null, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Four arguments fill four positions and six stay null. The default button number goes through
    /// the same Convert.ToInt32 rounding, with null giving 0.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, null, null, null, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Five arguments fill positions one to five and the other five stay null, followed by the list
    /// handle.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4,
                                       object arg5)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string parametro5 = Convert.ToString(arg5);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, null, null, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Six arguments fill six positions and four stay null. All six conversions run inside try, so
    /// the list is released even if one fails.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4,
                                       object arg5,
                                       object arg6)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string parametro5 = Convert.ToString(arg5);
        string parametro6 = Convert.ToString(arg6);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, null, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Seven arguments fill seven positions and three stay null.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4,
                                       object arg5,
                                       object arg6,
                                       object arg7)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string parametro5 = Convert.ToString(arg5);
        string parametro6 = Convert.ToString(arg6);
        string parametro7 = Convert.ToString(arg7);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, null, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Eight arguments fill eight positions and two stay null.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4,
                                       object arg5,
                                       object arg6,
                                       object arg7,
                                       object arg8)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string parametro5 = Convert.ToString(arg5);
        string parametro6 = Convert.ToString(arg6);
        string parametro7 = Convert.ToString(arg7);
        string parametro8 = Convert.ToString(arg8);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, null, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Nine arguments fill nine positions and only the tenth is null.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4,
                                       object arg5,
                                       object arg6,
                                       object arg7,
                                       object arg8,
                                       object arg9)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string parametro5 = Convert.ToString(arg5);
        string parametro6 = Convert.ToString(arg6);
        string parametro7 = Convert.ToString(arg7);
        string parametro8 = Convert.ToString(arg8);
        string parametro9 = Convert.ToString(arg9);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, parametro9, null, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Ten arguments fill all ten positions, the maximum. The handle of the newly created list is
    /// still the last argument, so title, buttons and type are read back as in the other overloads.
    /// </summary>
    public static Alerta ObtenerAlerta(this IContexto contexto,
                                       string formato,
                                       string codigo,
                                       object arg1,
                                       object arg2,
                                       object arg3,
                                       object arg4,
                                       object arg5,
                                       object arg6,
                                       object arg7,
                                       object arg8,
                                       object arg9,
                                       object arg10)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();

      try
      {
        string parametro1 = Convert.ToString(arg1);
        string parametro2 = Convert.ToString(arg2);
        string parametro3 = Convert.ToString(arg3);
        string parametro4 = Convert.ToString(arg4);
        string parametro5 = Convert.ToString(arg5);
        string parametro6 = Convert.ToString(arg6);
        string parametro7 = Convert.ToString(arg7);
        string parametro8 = Convert.ToString(arg8);
        string parametro9 = Convert.ToString(arg9);
        string parametro10 = Convert.ToString(arg10);
        string texto = contexto.Csalertrad_pkg.DAME_ALERTA(formato, codigo, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, parametro9, parametro10, lpr);

        string titulo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TITULO");
        string textoBoton1 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON1");
        string textoBoton2 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON2");
        string textoBoton3 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON3");
        string textoBoton4 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON4");
        string textoBoton5 = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_BOTON5");
        int numeroBotonDefecto = Convert.ToInt32(contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, "P_N_BOTON_DEF"));
        string tipo = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, "P_TIPO");

        return new Alerta(formato, codigo, texto, titulo, textoBoton1, textoBoton2,
                          textoBoton3, textoBoton4, textoBoton5, numeroBotonDefecto, tipo);
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Loads the prompt and button labels of a screen format and passes null as the language code,
    /// leaving it to DAME_PROMPTS_IDIOMA what a null code means.
    /// </summary>
    public static IDictionary<string, string> ObtenerPrompts(this IContexto contexto, string formato)
    {
      // A null formato is rejected before any database work.
      if (formato == null) throw new ArgumentNullException("formato");
      // This check uses the one-argument ArgumentException constructor, so ParamName stays null,
      // unlike the null check above. A string of spaces passes both checks.
      if (formato == "") throw new ArgumentException("'formato' no puede estar vacío");

      return ObtenerPromptsInterno(contexto, formato, null);
    }

    /// <summary>
    /// Same as the overload above, but only idioma.Codigo is passed on. A null Codigo inside a
    /// non-null Idioma is not checked and reaches the package as null, just as in the overload
    /// without a language.
    /// </summary>
    public static IDictionary<string, string> ObtenerPrompts(this IContexto contexto, string formato, Idioma idioma)
    {
      if (formato == null) throw new ArgumentNullException("formato");
      if (formato == "") throw new ArgumentException("'formato' no puede estar vacío");
      // idioma is checked last, so a call with an empty formato and a null idioma reports the
      // formato problem.
      if (idioma == null) throw new ArgumentNullException("idioma"); 

      return ObtenerPromptsInterno(contexto, formato, idioma.Codigo);
    }

    /// <summary>
    /// Calls DAME_PROMPTS_IDIOMA once with 130 out parameters, 100 prompts followed by 30 button
    /// texts, and packs them into a dictionary keyed 'prompt1' to 'prompt100' and 'boton1' to
    /// 'boton30'. The third input argument is always null. The dictionary keeps null values, so a
    /// caller has to test the value and not just ContainsKey.
    /// </summary>
    private static IDictionary<string, string> ObtenerPromptsInterno(IContexto contexto,
                                                                     string formato,
                                                                     string codigoIdioma)
    { 
// C# requires each out argument to be a declared variable, so each of the 130 results needs its
// own local. The call definitely assigns all of them, which is why they can be read below without
// being initialised.
string prompt1,prompt2,prompt3,prompt4,prompt5,prompt6,prompt7,prompt8,prompt9,prompt10,prompt11,prompt12,prompt13,prompt14,prompt15,prompt16,prompt17,prompt18,prompt19,prompt20; 
string prompt21,prompt22,prompt23,prompt24,prompt25,prompt26,prompt27,prompt28,prompt29,prompt30,prompt31,prompt32,prompt33,prompt34,prompt35,prompt36,prompt37,prompt38,prompt39,prompt40;
string prompt41,prompt42,prompt43,prompt44,prompt45,prompt46,prompt47,prompt48,prompt49,prompt50,prompt51,prompt52,prompt53,prompt54,prompt55,prompt56,prompt57,prompt58,prompt59,prompt60;
string prompt61,prompt62,prompt63,prompt64,prompt65,prompt66,prompt67,prompt68,prompt69,prompt70,prompt71,prompt72,prompt73,prompt74,prompt75,prompt76,prompt77,prompt78,prompt79,prompt80;
string prompt81,prompt82,prompt83,prompt84,prompt85,prompt86,prompt87,prompt88,prompt89,prompt90,prompt91,prompt92,prompt93,prompt94,prompt95,prompt96,prompt97,prompt98,prompt99,prompt100;
string boton1,boton2,boton3,boton4,boton5,boton6,boton7,boton8,boton9,boton10,boton11,boton12,boton13,boton14,boton15,boton16,boton17,boton18,boton19,boton20;
string boton21,boton22,boton23,boton24,boton25,boton26,boton27,boton28,boton29,boton30;

// The out arguments are matched by position: the nth prompt variable is the nth out argument after
// the three inputs, and the buttons follow the hundredth prompt. Inserting or removing one
// variable would shift every label after it.
contexto.Ggprompt_pkg.DAME_PROMPTS_IDIOMA(formato, codigoIdioma, null,
out prompt1, out prompt2, out prompt3, out prompt4, out prompt5, out prompt6, out prompt7, out prompt8, out prompt9, out prompt10, out prompt11, out prompt12, out prompt13, out prompt14, out prompt15, out prompt16, out prompt17, out prompt18, out prompt19, out prompt20, 
out prompt21, out prompt22, out prompt23, out prompt24, out prompt25, out prompt26, out prompt27, out prompt28, out prompt29, out prompt30, out prompt31, out prompt32, out prompt33, out prompt34, out prompt35, out prompt36, out prompt37, out prompt38, out prompt39, out prompt40, 
out prompt41, out prompt42, out prompt43, out prompt44, out prompt45, out prompt46, out prompt47, out prompt48, out prompt49, out prompt50, out prompt51, out prompt52, out prompt53, out prompt54, out prompt55, out prompt56, out prompt57, out prompt58, out prompt59, out prompt60, 
out prompt61, out prompt62, out prompt63, out prompt64, out prompt65, out prompt66, out prompt67, out prompt68, out prompt69, out prompt70, out prompt71, out prompt72, out prompt73, out prompt74, out prompt75, out prompt76, out prompt77, out prompt78, out prompt79, out prompt80, 
out prompt81, out prompt82, out prompt83, out prompt84, out prompt85, out prompt86, out prompt87, out prompt88, out prompt89, out prompt90, out prompt91, out prompt92, out prompt93, out prompt94, out prompt95, out prompt96, out prompt97, out prompt98, out prompt99, out prompt100, 
out boton1, out boton2, out boton3, out boton4, out boton5, out boton6, out boton7, out boton8, out boton9, out boton10, out boton11, out boton12, out boton13, out boton14, out boton15, out boton16, out boton17, out boton18, out boton19, out boton20, 
out boton21, out boton22, out boton23, out boton24, out boton25, out boton26, out boton27, out boton28, out boton29, out boton30);

  
// InvariantCultureIgnoreCase makes lookups ignore case, so 'Prompt7', 'PROMPT7' and 'prompt7' all
// find the seventh prompt. Each key text appears once, so none of the initializer's Add calls can
// fail on a duplicate key.
Dictionary<string, string> prompts = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
{ {"prompt1", prompt1}, {"prompt2", prompt2}, {"prompt3", prompt3}, {"prompt4", prompt4}, {"prompt5", prompt5}, {"prompt6", prompt6}, {"prompt7", prompt7}, {"prompt8", prompt8}, {"prompt9", prompt9}, {"prompt10", prompt10}, {"prompt11", prompt11}, {"prompt12", prompt12}, {"prompt13", prompt13}, {"prompt14", prompt14}, {"prompt15", prompt15}, {"prompt16", prompt16}, {"prompt17", prompt17}, {"prompt18", prompt18}, {"prompt19", prompt19}, {"prompt20", prompt20}, 
{"prompt21", prompt21}, {"prompt22", prompt22}, {"prompt23", prompt23}, {"prompt24", prompt24}, {"prompt25", prompt25}, {"prompt26", prompt26}, {"prompt27", prompt27}, {"prompt28", prompt28}, {"prompt29", prompt29}, {"prompt30", prompt30}, {"prompt31", prompt31}, {"prompt32", prompt32}, {"prompt33", prompt33}, {"prompt34", prompt34}, {"prompt35", prompt35}, {"prompt36", prompt36}, {"prompt37", prompt37}, {"prompt38", prompt38}, {"prompt39", prompt39}, {"prompt40", prompt40}, 
{"prompt41", prompt41}, {"prompt42", prompt42}, {"prompt43", prompt43}, {"prompt44", prompt44}, {"prompt45", prompt45}, {"prompt46", prompt46}, {"prompt47", prompt47}, {"prompt48", prompt48}, {"prompt49", prompt49}, {"prompt50", prompt50}, {"prompt51", prompt51}, {"prompt52", prompt52}, {"prompt53", prompt53}, {"prompt54", prompt54}, {"prompt55", prompt55}, {"prompt56", prompt56}, {"prompt57", prompt57}, {"prompt58", prompt58}, {"prompt59", prompt59}, {"prompt60", prompt60}, 
{"prompt61", prompt61}, {"prompt62", prompt62}, {"prompt63", prompt63}, {"prompt64", prompt64}, {"prompt65", prompt65}, {"prompt66", prompt66}, {"prompt67", prompt67}, {"prompt68", prompt68}, {"prompt69", prompt69}, {"prompt70", prompt70}, {"prompt71", prompt71}, {"prompt72", prompt72}, {"prompt73", prompt73}, {"prompt74", prompt74}, {"prompt75", prompt75}, {"prompt76", prompt76}, {"prompt77", prompt77}, {"prompt78", prompt78}, {"prompt79", prompt79}, {"prompt80", prompt80}, 
{"prompt81", prompt81}, {"prompt82", prompt82}, {"prompt83", prompt83}, {"prompt84", prompt84}, {"prompt85", prompt85}, {"prompt86", prompt86}, {"prompt87", prompt87}, {"prompt88", prompt88}, {"prompt89", prompt89}, {"prompt90", prompt90}, {"prompt91", prompt91}, {"prompt92", prompt92}, {"prompt93", prompt93}, {"prompt94", prompt94}, {"prompt95", prompt95}, {"prompt96", prompt96}, {"prompt97", prompt97}, {"prompt98", prompt98}, {"prompt99", prompt99}, {"prompt100", prompt100}, 
{"boton1", boton1}, {"boton2", boton2}, {"boton3", boton3}, {"boton4", boton4}, {"boton5", boton5}, {"boton6", boton6}, {"boton7", boton7}, {"boton8", boton8}, {"boton9", boton9}, {"boton10", boton10}, {"boton11", boton11}, {"boton12", boton12}, {"boton13", boton13}, {"boton14", boton14}, {"boton15", boton15}, {"boton16", boton16}, {"boton17", boton17}, {"boton18", boton18}, {"boton19", boton19}, {"boton20", boton20}, 
{"boton21", boton21}, {"boton22", boton22}, {"boton23", boton23}, {"boton24", boton24}, {"boton25", boton25}, {"boton26", boton26}, {"boton27", boton27}, {"boton28", boton28}, {"boton29", boton29}, {"boton30", boton30}
};

      // A new dictionary is built on every call, so a caller that edits the result does not affect
      // other callers.
      return prompts;
    }

    /// <summary>
    /// Reads one numeric field from the table named in tabla. Any further arguments are passed as
    /// text in DAME_NUM's twenty column-value positions, and positions without a value are null.
    /// Here no values are given, so all twenty are null. tabla is upper-cased before the call,
    /// while campo is passed exactly as given. A null result is returned as null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo)
    {
      // IsNullOrEmpty rejects both null and '' with the same ArgumentException naming the
      // parameter; names made only of spaces pass.
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      // ToUpper with no arguments uses the current culture. 'pedidos' becomes 'PEDIDOS', but under
      // a Turkish culture a lowercase 'i' becomes a dotted capital 'İ', which differs from the
      // invariant upper-case result.
      tabla = tabla.ToUpper();

      // The argument list is always tabla, campo and then exactly twenty values, whether or not
      // they are used.
      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// One column value: columna1 goes through Convert.ToString, which uses the current culture and
    /// gives String.Empty for null, into the first position; positions two to twenty, nineteen in
    /// all, are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Two column values fill positions one and two in the order given; the other eighteen
    /// positions are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Three column values fill positions one to three and seventeen are null. Example: an int 7, a
    /// string 'A' and a bool false arrive as '7', 'A' and 'False'.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Four column values fill positions one to four and sixteen are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Five column values fill positions one to five and fifteen are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Six column values fill positions one to six and fourteen are null. The values are converted
    /// left to right, so an exception in one stops the rest and skips the call.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Seven column values fill positions one to seven and thirteen are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eight column values fill positions one to eight and twelve are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Nine column values fill positions one to nine and eleven are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Ten column values fill positions one to ten and the other ten are null. A decimal such as
    /// 2.5m is formatted with the current culture's separator.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eleven column values fill positions one to eleven and nine are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Twelve column values fill positions one to twelve and eight are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Thirteen column values fill positions one to thirteen and seven are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Fourteen column values fill positions one to fourteen and six are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), null, null, null, null, null, null);
    }

    /// <summary>
    /// Fifteen column values fill positions one to fifteen and five are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), null, null, null, null, null);
    }

    /// <summary>
    /// Sixteen column values fill positions one to sixteen and four are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), null, null, null, null);
    }

    /// <summary>
    /// Seventeen column values fill positions one to seventeen and three are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), null, null, null);
    }

    /// <summary>
    /// Eighteen column values fill positions one to eighteen and two are null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), null, null);
    }

    /// <summary>
    /// Nineteen column values fill positions one to nineteen and only the twentieth is null.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), null);
    }

    /// <summary>
    /// Twenty column values fill every position, the largest number any ObtenerCampoNumerico
    /// overload accepts.
    /// </summary>
    public static decimal? ObtenerCampoNumerico(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19, object columna20)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_NUM(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), Convert.ToString(columna20));
    }

    /// <summary>
    /// The text version of ObtenerCampoNumerico, with the same two checks, the same upper-casing of
    /// tabla and the same twenty positions, but it calls DAME_CAR and returns the field as a
    /// string. With no column values all twenty positions are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// One column value, converted with Convert.ToString, fills the first position; nineteen
    /// positions are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Two column values fill the first two positions and eighteen are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Three column values fill the first three positions and seventeen are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Four column values fill the first four positions and sixteen are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Five column values fill the first five positions and fifteen are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Six column values fill the first six positions and fourteen are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Seven column values fill the first seven positions and thirteen are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eight column values fill the first eight positions and twelve are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Nine column values fill the first nine positions and eleven are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Ten column values fill the first ten positions and ten are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eleven column values fill the first eleven positions and nine are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Twelve column values fill the first twelve positions and eight are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Thirteen column values fill the first thirteen positions and seven are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Fourteen column values fill the first fourteen positions and six are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), null, null, null, null, null, null);
    }

    /// <summary>
    /// Fifteen column values fill the first fifteen positions and five are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), null, null, null, null, null);
    }

    /// <summary>
    /// Sixteen column values fill the first sixteen positions and four are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), null, null, null, null);
    }

    /// <summary>
    /// Seventeen column values fill the first seventeen positions and three are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), null, null, null);
    }

    /// <summary>
    /// Eighteen column values fill the first eighteen positions and two are null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), null, null);
    }

    /// <summary>
    /// Nineteen column values fill the first nineteen positions and the last one is null.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), null);
    }

    /// <summary>
    /// Twenty column values fill every position of DAME_CAR; there is no overload for more.
    /// </summary>
    public static string ObtenerCampoTexto(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19, object columna20)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), Convert.ToString(columna20));
    }

    /// <summary>
    /// The date version: same checks, same upper-casing and same twenty positions, but it calls
    /// DAME_FEC and returns DateTime?. With no column values all twenty positions are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// One column value fills the first position and nineteen are null. A DateTime passed as a
    /// column value is formatted with the current culture's date and time pattern, so the text
    /// depends on the culture of the running thread.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Two column values fill the first two positions and eighteen are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Three column values fill the first three positions and seventeen are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Four column values fill the first four positions and sixteen are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Five column values fill the first five positions and fifteen are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Six column values fill the first six positions and fourteen are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Seven column values fill the first seven positions and thirteen are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eight column values fill the first eight positions and twelve are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Nine column values fill the first nine positions and eleven are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Ten column values fill the first ten positions and ten are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eleven column values fill the first eleven positions and nine are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Twelve column values fill the first twelve positions and eight are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Thirteen column values fill the first thirteen positions and seven are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Fourteen column values fill the first fourteen positions and six are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), null, null, null, null, null, null);
    }

    /// <summary>
    /// Fifteen column values fill the first fifteen positions and five are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), null, null, null, null, null);
    }

    /// <summary>
    /// Sixteen column values fill the first sixteen positions and four are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), null, null, null, null);
    }

    /// <summary>
    /// Seventeen column values fill the first seventeen positions and three are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), null, null, null);
    }

    /// <summary>
    /// Eighteen column values fill the first eighteen positions and two are null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), null, null);
    }

    /// <summary>
    /// Nineteen column values fill the first nineteen positions and one is null.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), null);
    }

    /// <summary>
    /// Twenty column values fill every position of DAME_FEC, the maximum.
    /// </summary>
    public static DateTime? ObtenerCampoFecha(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19, object columna20)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_FEC(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), Convert.ToString(columna20));
    }

    /// <summary>
    /// Calls DAME_CAR with exactly the same arguments as ObtenerCampoTexto, so for the same inputs
    /// the two return the same string; this name has no package call of its own. With no column
    /// values all twenty positions are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// One column value fills the first position and nineteen are null, as in ObtenerCampoTexto.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Two column values fill the first two positions and eighteen are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Three column values fill the first three positions and seventeen are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Four column values fill the first four positions and sixteen are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Five column values fill the first five positions and fifteen are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Six column values fill the first six positions and fourteen are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Seven column values fill the first seven positions and thirteen are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eight column values fill the first eight positions and twelve are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Nine column values fill the first nine positions and eleven are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Ten column values fill the first ten positions and ten are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Eleven column values fill the first eleven positions and nine are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Twelve column values fill the first twelve positions and eight are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Thirteen column values fill the first thirteen positions and seven are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Fourteen column values fill the first fourteen positions and six are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), null, null, null, null, null, null);
    }

    /// <summary>
    /// Fifteen column values fill the first fifteen positions and five are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), null, null, null, null, null);
    }

    /// <summary>
    /// Sixteen column values fill the first sixteen positions and four are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), null, null, null, null);
    }

    /// <summary>
    /// Seventeen column values fill the first seventeen positions and three are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), null, null, null);
    }

    /// <summary>
    /// Eighteen column values fill the first eighteen positions and two are null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), null, null);
    }

    /// <summary>
    /// Nineteen column values fill the first nineteen positions and one is null.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), null);
    }

    /// <summary>
    /// Twenty column values fill every position of DAME_CAR, the maximum.
    /// </summary>
    public static string ObtenerCampoRowId(this IContexto contexto, string tabla, string campo, object columna1, object columna2, object columna3, object columna4, object columna5, object columna6, object columna7, object columna8, object columna9, object columna10, object columna11, object columna12, object columna13, object columna14, object columna15, object columna16, object columna17, object columna18, object columna19, object columna20)
    {
      if (String.IsNullOrEmpty(tabla)) throw new ArgumentException("'tabla' no puede ser nulo o vacío.", "tabla");
      if (String.IsNullOrEmpty(campo)) throw new ArgumentException("'campo' no puede ser nulo o vacío.", "campo");

      tabla = tabla.ToUpper();

      return contexto.Cs_campo_pkg.DAME_CAR(tabla, campo, Convert.ToString(columna1), Convert.ToString(columna2), Convert.ToString(columna3), Convert.ToString(columna4), Convert.ToString(columna5), Convert.ToString(columna6), Convert.ToString(columna7), Convert.ToString(columna8), Convert.ToString(columna9), Convert.ToString(columna10), Convert.ToString(columna11), Convert.ToString(columna12), Convert.ToString(columna13), Convert.ToString(columna14), Convert.ToString(columna15), Convert.ToString(columna16), Convert.ToString(columna17), Convert.ToString(columna18), Convert.ToString(columna19), Convert.ToString(columna20));
    }


    /// <summary>
    /// Creates a new Proxys for the context on every call, so two calls return two separate
    /// instances.
    /// </summary>
    public static Proxys Proxy(this IContexto contexto)
    {
      return new Proxys(contexto);
    }

    
    /// <summary>
    /// Creates an alphanumeric parameter with a null value and the given direction, for use with
    /// Ejecutar.
    /// </summary>
    public static IParametroAlfanumerico CrearParametroAlfanumerico(this IContexto contexto,
                                                                    string nombre,
                                                                    DireccionParametro direccion)
    {
      // This calls IContexto's own member. An instance member always takes precedence over an
      // extension method of the same name, so the call does not recurse.
      return contexto.CrearParametroAlfanumerico(nombre, null, direccion);
    }

    /// <summary>
    /// Numeric counterpart: the value starts null and the direction is the one passed in. The
    /// three-argument call goes to IContexto's own member, since no extension here takes three
    /// arguments.
    /// </summary>
    public static IParametroNumerico CrearParametroNumerico(this IContexto contexto,
                                                            string nombre,
                                                            DireccionParametro direccion)
    {
      return contexto.CrearParametroNumerico(nombre, null, direccion);
    }

    /// <summary>
    /// Date counterpart: the value starts null and the direction is the one passed in.
    /// </summary>
    public static IParametroFecha CrearParametroFecha(this IContexto contexto,
                                                      string nombre,
                                                      DireccionParametro direccion)
    {
      return contexto.CrearParametroFecha(nombre, null, direccion);
    }

    /// <summary>
    /// Shortcut for an input value: the direction is always DireccionParametro.Entrada. A call with
    /// a null literal as the second argument binds here, because null cannot convert to the
    /// DireccionParametro enum.
    /// </summary>
    public static IParametroAlfanumerico CrearParametroAlfanumerico(this IContexto contexto,
                                                                    string nombre,
                                                                    string valor)
    {
      return contexto.CrearParametroAlfanumerico(nombre, valor, DireccionParametro.Entrada);
    }

    /// <summary>
    /// Numeric input shortcut: the direction is always Entrada and the value may be null.
    /// </summary>
    public static IParametroNumerico CrearParametroNumerico(this IContexto contexto,
                                                            string nombre,
                                                            decimal? valor)
    {
      return contexto.CrearParametroNumerico(nombre, valor, DireccionParametro.Entrada); 
    }

    /// <summary>
    /// Date input shortcut: the direction is always Entrada and the value may be null.
    /// </summary>
    public static IParametroFecha CrearParametroFecha(this IContexto contexto,
                                                      string nombre,
                                                      DateTime? valor)
    {
      return contexto.CrearParametroFecha(nombre, valor, DireccionParametro.Entrada);
    }

    /// <summary>
    /// Runs accion around a new parameter list. Each parameter's current value is written into the
    /// list by name, accion gets the list handle, and then each parameter whose direction includes
    /// Salida has its Valor replaced by what the list holds under its name. Example: a numeric
    /// input 'P_A' = 10 and a text output 'P_B' are both written first, P_B with its starting null;
    /// after accion only P_B is read back. The list is released in finally.
    /// </summary>
    public static void Ejecutar(this IContexto contexto,
                                Action<decimal> accion,
                                params IParametroFuncion[] parametros)
    {
      // The list is created before try; if CREA_LISTA_PARAM throws, nothing has been allocated for
      // finally to release.
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();
      try
      {
        // Every parameter is written, outputs included, so an output's initial Valor is in the
        // list before accion runs. The type tests run in the order numeric, alphanumeric, date. An
        // object implementing more than one of these interfaces is handled as the first one that
        // matches, and one implementing none of them is skipped.
        foreach (IParametroFuncion p in parametros)
        {
          if (p is IParametroNumerico) contexto.Cs_control_amedida_pkg.PON_PARAM_NUM(lpr, p.Nombre, (decimal?)p.Valor);
          else if (p is IParametroAlfanumerico) contexto.Cs_control_amedida_pkg.PON_PARAM_CAR(lpr, p.Nombre, (string)p.Valor);
          else if (p is IParametroFecha) contexto.Cs_control_amedida_pkg.PON_PARAM_FEC(lpr, p.Nombre, (DateTime?)p.Valor);
        }

        // lpr.Value throws InvalidOperationException when the handle is null, and finally then
        // calls BORRA_LISTA_PARAM with that null handle. accion receives the plain decimal.
        accion(lpr.Value);

        // (Direccion & Salida) == Salida is true for any direction that contains all of Salida's
        // bits, so a combined input-output value is read back too. ToArray runs the filter once,
        // before the loop.
        var out_params = parametros.Where(p => (p.Direccion & DireccionParametro.Salida) == DireccionParametro.Salida).ToArray();

        // This loop runs only if accion returns normally. If accion throws, no Valor is changed
        // and the exception propagates after the list is released.
        foreach (IParametroFuncion op in out_params)
        {
          if (op is IParametroNumerico) op.Valor = contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, op.Nombre);
          else if (op is IParametroAlfanumerico) op.Valor = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, op.Nombre);
          else if (op is IParametroFecha) op.Valor = contexto.Cs_control_amedida_pkg.DAME_PARAM_FEC(lpr, op.Nombre);
        }
      }
      finally
      {
        // Runs on every exit path, so the list created above is always passed to
        // BORRA_LISTA_PARAM, even when a write, accion or a read-back throws.
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }
    }

    /// <summary>
    /// Same protocol as the void Ejecutar, but accion's return value is kept. It is returned only
    /// after the outputs have been read back and the list released, so the caller gets the result
    /// and the updated output parameters together.
    /// </summary>
    public static T Ejecutar<T>(this IContexto contexto,
                                Func<decimal, T> accion,
                                params IParametroFuncion[] parametros)
    {
      decimal? lpr = contexto.Cs_control_amedida_pkg.CREA_LISTA_PARAM();
      // Declared outside try so it can be returned after finally. Definite assignment holds
      // because the return is reachable only through the assignment inside try.
      T resultado;

      try
      {
        foreach (IParametroFuncion p in parametros)
        {
          if (p is IParametroNumerico) contexto.Cs_control_amedida_pkg.PON_PARAM_NUM(lpr, p.Nombre, (decimal?)p.Valor);
          else if (p is IParametroAlfanumerico) contexto.Cs_control_amedida_pkg.PON_PARAM_CAR(lpr, p.Nombre, (string)p.Valor);
          else if (p is IParametroFecha) contexto.Cs_control_amedida_pkg.PON_PARAM_FEC(lpr, p.Nombre, (DateTime?)p.Valor); 
        }

        // The result is stored before the outputs are read, so a failure in the read-back loop
        // discards it and the exception reaches the caller instead.
        resultado = accion(lpr.Value);

        // Same flag test as in the void Ejecutar: any direction containing Salida's bits is read
        // back.
        var out_params = parametros.Where(p => (p.Direccion & DireccionParametro.Salida) == DireccionParametro.Salida).ToArray();

        foreach(IParametroFuncion op in out_params)
        {
          if (op is IParametroNumerico) op.Valor = contexto.Cs_control_amedida_pkg.DAME_PARAM_NUM(lpr, op.Nombre);
          else if (op is IParametroAlfanumerico) op.Valor = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lpr, op.Nombre);
          else if (op is IParametroFecha) op.Valor = contexto.Cs_control_amedida_pkg.DAME_PARAM_FEC(lpr, op.Nombre);
        }
      }
      finally
      {
        contexto.Cs_control_amedida_pkg.BORRA_LISTA_PARAM(lpr);
      }

      // Reached only when nothing threw, after BORRA_LISTA_PARAM has already run.
      return resultado;
    }

    /// <summary>
    /// Clase que permite realizar las conversiones de unidades-artículo
    /// </summary>
    private class ConversorUnidadesArticulo : IConversorUnidadesArticulo
    {
      /// <summary>
      /// Context whose Global member performs each conversion.
      /// </summary>
      private IContexto contexto;
      /// <summary>
      /// Only grupo.Codigo is used, and it is read at each conversion.
      /// </summary>
      private IGrupoEmpresas grupo;
      /// <summary>
      /// Only articulo.Codigo is used, and it is read at each conversion.
      /// </summary>
      private Articulo articulo;
      /// <summary>
      /// Origin unit code, fixed at construction: either the caller's code or one of the article's
      /// two units.
      /// </summary>
      private string gaunitip_ori;
      /// <summary>
      /// Visual unit code, chosen from the article at construction according to
      /// paramSGA_GAUNITIP_VISUAL.
      /// </summary>
      private string gaunitip_des;

      /// <summary>
      /// Stores the references without checking them. grupo was checked in ObtenerConversor;
      /// articulo was checked in one overload there and came from ObtenerArticulo in the other.
      /// </summary>
      public ConversorUnidadesArticulo(IContexto contexto,
                                       IGrupoEmpresas grupo,
                                       Articulo articulo,
                                       string gaunitip_ori,
                                       string gaunitip_des)
      {
        this.contexto = contexto;
        this.grupo = grupo;
        this.articulo = articulo;
        this.gaunitip_ori = gaunitip_ori;
        this.gaunitip_des = gaunitip_des;
      }

      /// <summary>
      /// Convierte la cantidad desde la unidad visual a la unidad base.
      /// </summary>
      public decimal? ConvertirVisual(decimal? cantidadVisual)
      {
        // Plain string equality: equal codes, including both null, return the input without a
        // database call, so a null quantity comes back null.
        if (gaunitip_ori == gaunitip_des) return cantidadVisual;

        // The unit codes go in as gaunitip_des first and gaunitip_ori second, the reverse of
        // ConvertirAVisual, so the two methods convert in opposite directions. DateTime.Now is
        // taken at each call and passed as the date; two more positions are passed null.
        decimal? cantidad = contexto.Global.GAUNITIP_C_CONVER_GAART(grupo.Codigo, articulo.Codigo, DateTime.Now, gaunitip_des, null, gaunitip_ori,
                                    cantidadVisual, null);
        return cantidad;
      }

      /// <summary>
      /// Convierte la cantidad desde la unidad base a la unidad visual.
      /// </summary>
      public decimal? ConvertirAVisual(decimal? cantidad)
      {
        // Same early return as ConvertirVisual when the two codes are equal.
        if (gaunitip_ori == gaunitip_des) return cantidad;

        // Here gaunitip_ori comes first and gaunitip_des second, with the same group, article
        // code, current time and nulls as in ConvertirVisual.
        decimal? cantidadVisual = contexto.Global.GAUNITIP_C_CONVER_GAART(grupo.Codigo, articulo.Codigo, 
          DateTime.Now, gaunitip_ori, null, gaunitip_des, cantidad, null);
        return cantidadVisual;
      }

    }

    /// <summary>
    /// Converter that is not tied to one article. Each call receives an article code, finds that
    /// article's units, picks the visual unit from the stored setting and converts with
    /// GAUNITIP_C_CONVER_GAART, so every call makes at least one article lookup.
    /// </summary>
    private class ConversorUnidades : IConversorUnidades
    {
      /// <summary>
      /// Context used for the article lookups and for the conversion call.
      /// </summary>
      private IContexto contexto;
      /// <summary>
      /// Group whose Codigo is passed to each lookup and conversion.
      /// </summary>
      private IGrupoEmpresas grupo;
      /// <summary>
      /// Validated to 'UNI1' or 'PRESEN' in ObtenerConversor. This class only tests for 'UNI1' and
      /// treats any other value as meaning UnidadPresentacion.
      /// </summary>
      private string paramSGA_GAUNITIP_VISUAL;
           
      /// <summary>
      /// Stores the three values as they are; no per-article data is cached.
      /// </summary>
      public ConversorUnidades(IContexto contexto, 
                       IGrupoEmpresas grupo, 
                       string  paramSGA_GAUNITIP_VISUAL)
      {
        this.contexto = contexto;
        this.grupo = grupo;
        this.paramSGA_GAUNITIP_VISUAL = paramSGA_GAUNITIP_VISUAL;
      }

      /// <summary>
      /// Convierte la cantidad desde la unidad visual a la unidad base.
      /// </summary>
      public decimal? ConvertirVisual(string gaart_cod, TipoUnidadArticulo tipoUnidadArticulo, decimal? cantidadVisual)
      {
        // The units come from Gaart_pkg.DAME_UNIDADES_ARTICULO here, while the other methods use
        // UtilidadesArticulo.ObtenerArticulo. The chosen unit is then passed to the string
        // overload, which fetches the article again, so this path makes two lookups.
        string primeraUnidad, segundaUnidad;
        contexto.Gaart_pkg.DAME_UNIDADES_ARTICULO(grupo.Codigo, gaart_cod, out primeraUnidad, out segundaUnidad);
        // Any TipoUnidadArticulo other than PrimeraUnidad selects the second unit.
        if (tipoUnidadArticulo == TipoUnidadArticulo.PrimeraUnidad)
          return ConvertirVisual(gaart_cod, primeraUnidad, cantidadVisual);
        else
          return ConvertirVisual(gaart_cod, segundaUnidad, cantidadVisual);
      }

      /// <summary>
      /// Convierte la cantidad desde la unidad base a la unidad visual.
      /// </summary>
      public decimal? ConvertirAVisual(string gaart_cod, TipoUnidadArticulo tipoUnidadArticulo, decimal? cantidad)
      {
        // The article is fetched on every call to read its first, second and presentation units.
        Articulo articulo = UtilidadesArticulo.ObtenerArticulo(contexto, grupo, gaart_cod);

        string gaunitip_ini;
        // The start unit is the article's first unit for PrimeraUnidad and its second unit for any
        // other value.
        if (tipoUnidadArticulo == TipoUnidadArticulo.PrimeraUnidad) gaunitip_ini = articulo.PrimeraUnidad;
        else gaunitip_ini = articulo.SegundaUnidad;

        string gaunitip_fin;
        // The end unit is the visual unit: PrimeraUnidad for 'UNI1', otherwise UnidadPresentacion.
        if (paramSGA_GAUNITIP_VISUAL == "UNI1") gaunitip_fin = articulo.PrimeraUnidad;
        else gaunitip_fin = articulo.UnidadPresentacion;

        // In this overload only equality returns early. Codes that differ are passed to the
        // conversion as they are, even null or empty ones, whereas the string overloads below also
        // return early when either code is empty.
        if (gaunitip_ini == gaunitip_fin) return cantidad;

        // gaunitip_ini comes first and gaunitip_fin second. ConvertirAVisual(string) uses the same
        // order, with the given unit first and the visual unit second.
        decimal? cantidadVisual =
          contexto.Global.GAUNITIP_C_CONVER_GAART(grupo.Codigo, gaart_cod,
                                                  DateTime.Now, gaunitip_ini, null, gaunitip_fin, cantidad, null);
        return cantidadVisual;
      }

      /// <summary>
      /// Convierte la cantidad desde la unidad visual a la unidad base.
      /// </summary>
      public decimal? ConvertirVisual(string gaart_cod, string gaunitip_cod, decimal? cantidadVisual)
      {
        // The article is fetched here on every call to find its visual unit.
        Articulo articulo = UtilidadesArticulo.ObtenerArticulo(contexto, grupo, gaart_cod);

        string gaunitip_visual;
        // Example: with 'UNI1' and PrimeraUnidad 'UD' the visual unit is 'UD'; with 'PRESEN' it
        // would be the article's UnidadPresentacion.
        if (paramSGA_GAUNITIP_VISUAL == "UNI1") gaunitip_visual = articulo.PrimeraUnidad;
        else gaunitip_visual = articulo.UnidadPresentacion;

        // Returns the quantity untouched when the given unit already is the visual unit, or when
        // either code is null or empty. Example: with gaunitip_cod 'CAJ' and visual unit 'UD' the
        // codes differ and both are set, so the conversion runs with 'UD' first and 'CAJ' second.
        if ((gaunitip_cod == gaunitip_visual) || String.IsNullOrEmpty(gaunitip_cod) || String.IsNullOrEmpty(gaunitip_visual)) return cantidadVisual;

        // Visual unit first, given unit second: the reverse of ConvertirAVisual(string), so the
        // two methods run opposite directions.
        decimal? cantidad = contexto.Global.GAUNITIP_C_CONVER_GAART(grupo.Codigo, gaart_cod, DateTime.Now, gaunitip_visual, null, gaunitip_cod,
                                    cantidadVisual, null);
        return cantidad;
      }

      /// <summary>
      /// Convierte la cantidad desde la unidad base a la unidad visual.
      /// </summary>
      public decimal? ConvertirAVisual(string gaart_cod, string gaunitip_cod, decimal? cantidad)
      {
        // Looks the article up again for each call, as ConvertirVisual(string) does.
        Articulo articulo = UtilidadesArticulo.ObtenerArticulo(contexto, grupo, gaart_cod);

        string gaunitip_visual;
        if (paramSGA_GAUNITIP_VISUAL == "UNI1") gaunitip_visual = articulo.PrimeraUnidad;
        else gaunitip_visual = articulo.UnidadPresentacion;

        // Same three early exits as in ConvertirVisual(string): equal codes, an empty given code
        // or an empty visual code.
        if ((gaunitip_cod == gaunitip_visual) || String.IsNullOrEmpty(gaunitip_cod) || String.IsNullOrEmpty(gaunitip_visual)) return cantidad;

        // Passes articulo.Codigo, the code of the article just fetched, with the given unit first
        // and the visual unit second.
        decimal? cantidadVisual = contexto.Global.GAUNITIP_C_CONVER_GAART(grupo.Codigo, articulo.Codigo,
          DateTime.Now, gaunitip_cod, null, gaunitip_visual, cantidad, null);
        return cantidadVisual;
      }

    }
  }
}
