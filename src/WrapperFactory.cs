/*
 * Delegate type for parameterless callbacks that return a LitJson IJsonWrapper.
 */
using LitJson;

public delegate IJsonWrapper WrapperFactory();
