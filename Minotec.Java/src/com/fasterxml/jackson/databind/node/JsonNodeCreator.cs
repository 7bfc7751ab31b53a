/*
 * Declares factory methods that wrap plain values in ValueNode instances: booleans, null, text,
 * byte arrays, arbitrary objects and every numeric width. Each number type comes in primitive and
 * boxed form, except BigInteger and BigDecimal, which have one overload each.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.math;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.node
{
    public interface JsonNodeCreator
    {
        ValueNode booleanNode(
            bool value);

        ValueNode nullNode();

        /// <summary>
        /// Primitive and boxed overloads sit side by side, so a call is resolved by the argument's
        /// static type; only the boxed overloads can receive null.
        /// </summary>
        ValueNode numberNode(
            byte value);

        ValueNode numberNode(
            java.lang.Byte value);

        ValueNode numberNode(
            short value);

        ValueNode numberNode(
            java.lang.Short value);

        ValueNode numberNode(
            int value);

        ValueNode numberNode(
            java.lang.Integer value);

        ValueNode numberNode(
            long value);

        ValueNode numberNode(
            java.lang.Long value);

        ValueNode numberNode(
            BigInteger value);

        ValueNode numberNode(
            float value);

        ValueNode numberNode(
            java.lang.Float value);

        ValueNode numberNode(
            double value);

        ValueNode numberNode(
            java.lang.Double value);

        ValueNode numberNode(
            BigDecimal value);

        ValueNode textNode(
            string text);

        ValueNode binaryNode(
            byte[] data);

        /// <summary>
        /// Takes the slice of data given by offset and length instead of the whole array.
        /// </summary>
        ValueNode binaryNode(
            byte[] data,
            int offset,
            int length);

        ValueNode pojoNode(
            object pojo);
    }
}
